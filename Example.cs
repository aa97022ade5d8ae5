// The start: does Unity's part, a frame a line; c presses the camera button, r the rotate one.
// Each frame prints camID, the target's name and the camera's position.
using System;
using UnityEngine;

public static class Example {
	public static void Main() {
		GameObject cam = new GameObject("Main Camera", "");
		CamSmoothFollow follow = cam.AddComponent<CamSmoothFollow>();
		cameraControl control = cam.AddComponent<cameraControl>();
		new GameObject("Com", "Com");
		new GameObject("Back", "backCam");
		control.Start();
		Time.deltaTime = 0.5f;
		string line;
		while ((line = Console.ReadLine()) != null) {
			if (line.Contains('c')) {
				control.cameraButtonClick();
			}
			if (line.Contains('r')) {
				control.rotateCamera();
			}
			control.Update();
			follow.LateUpdate();
			Vector3 p = cam.transform.position;
			Console.WriteLine($"{control.camID} {follow.target.gameObject.name} {p.x:0.##} {p.y:0.##} {p.z:0.##}");
		}
	}
}
