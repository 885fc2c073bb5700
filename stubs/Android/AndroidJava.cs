// Stand-in for the Android platform and its billing (UnityEngine.AndroidJavaClass/AndroidJavaObject): the
// UnityPlayer class gives the stand-in activity; "pay" answers unpaid on a later frame by the message cancelPay
// to the object "SbyPort" (as UnitySendMessage does), "exit" quits; it also sends "SbyPort" the app's version.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>For tests only: when true, "pay" answers paid (successPay). Off by default.</summary>
        public static bool TestPaysAnswerPaid;

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (fieldName == "currentActivity") return (FieldType)(object)new AndroidJavaObject();
            throw new Exception("AndroidJavaObject: no static field " + fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            if (methodName == "pay")
            {
                string message = TestPaysAnswerPaid ? "successPay" : "cancelPay";
                object code = args[0];
                Engine.Post(0.5f, () => UnitySendMessage("SbyPort", message, code));
            }
            else if (methodName == "exit") Application.Quit();
            else throw new Exception("AndroidJavaObject: no method " + methodName);
        }

        static void UnitySendMessage(string objectName, string methodName, object arg)
        {
            GameObject go = GameObject.Find(objectName);
            if (go == null) Debug.Log("UnitySendMessage: object " + objectName + " not found");
            else go.SendMessage(methodName, arg);
        }

        // The platform reports the app's version once the menu is up: on the first frame after a load of the
        // scene "UI" in which an active "SbyPort" exists (the engine calls this after each scene load).
        static int loads;
        internal static void SceneLoaded(string scene)
        {
            int load = ++loads;
            if (scene == "UI") Engine.Post(0, () => ReportVersion(load));
        }

        static void ReportVersion(int load)
        {
            if (load != loads) return; // another scene was loaded since
            GameObject go = GameObject.Find("SbyPort");
            if (go != null) go.SendMessage("setVersion", Application.version);
            else Engine.Post(0, () => ReportVersion(load));
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
