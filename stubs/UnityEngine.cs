// Stand-in for Unity: only what the scripts call.
using System;
using System.Collections;

namespace UnityEngine;

public class SerializeField : Attribute;

public class CreateAssetMenu : Attribute;

public class ScriptableObject;

public class MonoBehaviour {
    public Coroutine StartCoroutine(IEnumerator routine) => new Coroutine(routine).Step();

    public void StopCoroutine(Coroutine coroutine) => Coroutine.running.Remove(coroutine);
}

public class Coroutine(IEnumerator routine) {
    internal static ArrayList running = new();

    private float _waitLeft;

    public static void PassTime(float seconds) {
        foreach (Coroutine coroutine in running.ToArray()) {
            if ((coroutine._waitLeft -= seconds) <= 0) {
                coroutine.Step();
            }
        }
    }

    internal Coroutine Step() {
        running.Remove(this);
        if (routine.MoveNext()) {
            // Only WaitForSeconds can be yielded here; a yielded null throws, whereas Unity waits
            // one frame.
            _waitLeft = ((WaitForSeconds)routine.Current).seconds;
            running.Add(this);
        }
        return this;
    }
}

public class WaitForSeconds(float seconds) {
    internal float seconds = seconds;
}

public class Transform {
    public Vector3 localScale = new(1, 1, 1);
}

public struct Vector3(float x, float y, float z) {
    public float x = x, y = y, z = z;
}

public static class Mathf {
    public static float Abs(float f) => Math.Abs(f);
}

public class Collider2D {
    public GameObject gameObject = new();
}

public class GameObject {
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;
}
