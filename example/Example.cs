/*
 * Runs the components frame by frame: each argument, such as 800x600, sets the screen size, then
 * Update runs and the camera rect is printed.
 */
using System;
using UnityEngine;

GameObject gameObject = new GameObject();
Camera camera = gameObject.AddComponent<Camera>();
gameObject.AddComponent<AppManager>();
gameObject.AddComponent<KeepCameraAtAspectRatio>();
gameObject.SendMessage("Awake");
for(int frame = 0; frame < args.Length; frame++) {
    string[] size = args[frame].Split('x');
    Screen.width = int.Parse(size[0]);
    Screen.height = int.Parse(size[1]);
    // Start runs only on the first frame, after a size is set.
    if(frame == 0) {
        gameObject.SendMessage("Start");
    }
    gameObject.SendMessage("Update");
    Rect rect = camera.rect;
    Console.WriteLine($"{args[frame]}: {rect.x} {rect.y} {rect.width} {rect.height}");
}
