// Stands in for the Unity engine.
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
    Func<bool> coroutines;
    public void StartCoroutine(IEnumerator routine) => coroutines += routine.MoveNext;
    public void StopAllCoroutines() => coroutines = null;
    public void SendMessage(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    // Steps each coroutine; false once the last started has ended.
    public bool FixedStep() => coroutines();
}
