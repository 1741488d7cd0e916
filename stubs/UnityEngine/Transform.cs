//A stand-in for the Unity engine, which is not rebuilt here: only the members that src/ and example/ call.
using System;
using Numerics = System.Numerics;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static readonly Vector3 zero = new Vector3(0, 0, 0);
		public static readonly Vector3 up = new Vector3(0, 1, 0);
	}
	
	//as in Unity, a positive angle about up turns clockwise seen from above: (1, 0, 0) goes to (0, 0, -1) at 90 degrees.
	public class Transform : Component {
		public Transform parent;
		public Vector3 position;
		public Numerics.Quaternion rotation = Numerics.Quaternion.Identity;
		
		//turn about the object's own axis.
		public void Rotate (Vector3 axis, float angle) {
			rotation = rotation * turn(axis, angle);
		}
		
		//move around the axis through point, and turn by the same.
		public void RotateAround (Vector3 point, Vector3 axis, float angle) {
			Numerics.Quaternion q = turn(axis, angle);
			Numerics.Vector3 offset = Numerics.Vector3.Transform(new Numerics.Vector3(position.x - point.x, position.y - point.y, position.z - point.z), q);
			position = new Vector3(point.x + offset.X, point.y + offset.Y, point.z + offset.Z);
			rotation = q * rotation;
		}
		
		static Numerics.Quaternion turn (Vector3 axis, float angle) {
			return Numerics.Quaternion.CreateFromAxisAngle(Numerics.Vector3.Normalize(new Numerics.Vector3(axis.x, axis.y, axis.z)), angle * MathF.PI / 180);
		}
	}
}
