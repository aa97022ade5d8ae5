/*
 * Each late update sets this object height above the target and distance behind it along the
 * target's yaw.
 */
using System;
using UnityEngine;

public class CamSmoothFollow : MonoBehaviour {
	public Transform target;
	public float distance;
	public float height;
	
	public virtual void LateUpdate() {
		float yaw = target.eulerAngles.y * MathF.PI / 180;
		Vector3 p = target.position;
		transform.position = new Vector3(p.x - distance * MathF.Sin(yaw), p.y + height, p.z - distance * MathF.Cos(yaw));
	}
}
