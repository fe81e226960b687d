// Stand-in for the Unity engine: only what the game's scripts and the example use.
using System.Reflection;

namespace UnityEngine {
    public record struct Vector3(float x, float y, float z);

    public class Transform {
        public Vector3 position;
    }

    public static class Time {
        public static float deltaTime;
    }

    public class MonoBehaviour {
        public Transform transform = new();

        public void SendMessage(string methodName) {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

namespace UnityEngine.UI {
    public class Text {
        public string text;
    }
}
