// Plays the engine's part: Start, then one Update a line of input, "LookHorizontal LookVertical Fire1 deltaTime".
using System;
using System.Reflection;
using UnityEngine;

static class Program {
    static void Main() {
        var look = new CameraLook();
        // Start is sent once, before any frame.
        Send(look, typeof(CameraLook), "Start");
        string line;
        // Stops at end of input, when ReadLine returns null.
        while ((line = Console.ReadLine()) != null) {
            Console.WriteLine($"{Frame(look, line)} {Cursor.lockState}");
        }
    }

    internal static Vector3 Frame(CameraLook look, string line) {
        // Each line needs at least four space-separated numbers, in the order the indexes below
        // read them.
        var v = Array.ConvertAll(line.Split(' '), float.Parse);
        Input.axes["LookHorizontal"] = v[0];
        Input.axes["LookVertical"] = v[1];
        Input.axes["Fire1"] = v[2];
        Time.deltaTime = v[3];
        // Update is private to MainBehaviour, so reflection must look it up on that type rather
        // than on CameraLook.
        Send(look, typeof(MainBehaviour), "Update");
        return look.transform.eulerAngles;
    }

    internal static void Send(object target, Type type, string message) {
        type.GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, null);
    }
}
