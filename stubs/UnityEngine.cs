// Stands in for the Unity engine, as far as CamDiphragm needs it.
using System.Collections;
using System.Reflection;
using N = System.Numerics.Quaternion;

namespace UnityEngine;

public struct Quaternion
{
    public N value;
    public Quaternion(float x, float y, float z, float w) => value = new(x, y, z, w);
    public static Quaternion Lerp(Quaternion a, Quaternion b, float t) => new() { value = N.Lerp(a.value, b.value, t) };
    // Nearly aligned is equal; q and -q are one rotation.
    public static bool operator ==(Quaternion a, Quaternion b) => Math.Abs(N.Dot(a.value, b.value)) > 1 - 1e-6;
    public static bool operator !=(Quaternion a, Quaternion b) => !(a == b);
}

public class Transform { public Quaternion rotation; }
public class WaitForFixedUpdate { }
public static class Time { public static float deltaTime => 0.02f; }

public class MonoBehaviour
{
    public Transform transform = new();
    IEnumerator coroutine;
    public void StartCoroutine(IEnumerator routine) => coroutine = routine;
    public void SendMessage(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    // One fixed step; false once the coroutine has ended.
    public bool FixedStep() => coroutine.MoveNext();
}
