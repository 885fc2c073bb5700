// Stand-in for the Android platform and its billing (UnityEngine.AndroidJavaClass/AndroidJavaObject): the
// UnityPlayer class gives the stand-in activity; "pay" answers unpaid on a later frame by the message cancelPay
// to the object "SbyPort" (as UnitySendMessage does), "exit" quits. It also reports the app's version to "SbyPort".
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
            else go.transform.SendMessage(methodName, arg);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
