// Stands in for the Unity engine: only the members that are called.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class GameObject
    {
        public Transform transform = new();
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new() => new() { gameObject = this };
    }

    public class Transform
    {
        public Vector3 position;

        public void Translate(Vector3 step) => position = new(position.x + step.x, position.y + step.y, position.z + step.z);
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 forward => new(0, 0, 1);
        public static Vector3 back => new(0, 0, -1);
        public static Vector3 left => new(-1, 0, 0);
        public static Vector3 right => new(1, 0, 0);

        public override string ToString() => $"({x},{y},{z})";
    }

    public enum KeyCode
    {
        W, A, S, D
    }

    public static class Input
    {
        public static KeyCode? keyDown;

        /// <summary>
        /// True until keyDown changes, unlike Unity, where it holds only for the frame the key went
        /// down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => keyDown == key;
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}
