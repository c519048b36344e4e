// Stands in for the parts of the Unity engine that the scripts call; Unity does not run here.
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector2(float x, float y) {
    public static readonly Vector2 zero = new(0, 0);
}

public record struct Vector3(float x, float y, float z);

public enum CursorLockMode { None, Locked }

public static class Cursor {
    public static CursorLockMode lockState;
}

public static class Input {
    public static readonly Dictionary<string, float> axes = new();

    /// <summary>
    /// Unset axes read 0 here; Unity throws.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Time {
    public static float deltaTime;
}

public static class Mathf {
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
}

public class Transform {
    public Vector3 eulerAngles;

    public void Rotate(Vector3 eulers) {
        // Unlike Unity, angles never wrap to 0–360.
        eulerAngles = new(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
    }
}

public class MonoBehaviour {
    public Transform transform = new();
}
