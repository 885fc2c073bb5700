// Stand-in for the Android platform and its billing (UnityEngine.AndroidJavaClass/AndroidJavaObject).
// SKELETON: the platform behaviour is filled in by the billing stand-in work.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public FieldType GetStatic<FieldType>(string fieldName) { throw new NotImplementedException(); }
        public void Call(string methodName, params object[] args) { throw new NotImplementedException(); }
    }
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
