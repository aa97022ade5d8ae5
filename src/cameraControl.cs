using System;
using UnityEngine;

[System.Serializable]
public class cameraControl : MonoBehaviour {
	public Transform com;
	public Transform backCam;
	public float[] camDistance;
	public float[] camHeight;
	public CamSmoothFollow _camera;
	public int camID;
	public cameraControl() {
		// Each array holds one entry per view mode, indexed by camID 0 to 2.
		camDistance = new []{6.0f, 2.0f, 6.0f};
		camHeight = new []{5.0f, 15.0f, 5.0f};
	}
	
	public virtual void Start() {
		// Starting at -1 lets the click below advance to view 0.
		camID = -1;
		cameraButtonClick();
	}
	
	public virtual void Update() {
		if (!_camera) {
			_camera = (CamSmoothFollow) GameObject.Find("Main Camera").GetComponent(typeof(CamSmoothFollow));
		}
		if (!com) {
			com = GameObject.FindGameObjectWithTag("Com").transform;
		}
		if (!backCam) {
			backCam = GameObject.FindGameObjectWithTag("backCam").transform;
		}
		if (_camera.target) {
			if (camID == 2) {
				_camera.target = backCam;
				// Lerp with Time.deltaTime closes a fraction of the gap each frame, e.g. at 0.02s
				// from 2 toward 6 gives 2.08.
				_camera.distance = Mathf.Lerp(_camera.distance, camDistance[2], Time.deltaTime);
				_camera.height = Mathf.Lerp(_camera.height, camHeight[2], Time.deltaTime);
			}
			else {
				_camera.target = com;
				_camera.distance = Mathf.Lerp(_camera.distance, camDistance[camID], Time.deltaTime);
				_camera.height = Mathf.Lerp(_camera.height, camHeight[camID], Time.deltaTime);
			}
		}
		else {
			// With no target yet, only the target is set; easing starts next frame.
			_camera.target = com;
		}
	}
	
	public virtual void rotateCamera() {
		// Both pivots turn one degree about Y per call, so either view orbits alike.
		com.Rotate(new Vector3(0, 1, 0));
		backCam.Rotate(new Vector3(0, 1, 0));
	}
	
	public virtual void cameraButtonClick() {
		// Cycles camID through 0, 1, 2, then back to 0.
		camID++;
		if (camID >= 3) {
			camID = 0;
		}
	}
}
