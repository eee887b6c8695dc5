// Stand-in for the Unity engine (UnityEngine), the host that loads the scripts in src/. Unity does
// not run here and is not rebuilt: this holds only the members the scripts call, plus SendMessage,
// through which the host (a test or the example) calls Start and Update as the engine would. The
// platform browser and the scene loader are not here either: OpenURL and LoadLevelAsync print one
// line of what they were asked on standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w) {
			this.x = x; this.y = y; this.z = z; this.w = w;
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// The angles are in degrees; they turn about Z, then X, then Y.
		public static Quaternion Euler (Vector3 euler) {
			double r = Math.PI / 360;
			Quaternion z = new Quaternion(0f, 0f, (float)Math.Sin(euler.z * r), (float)Math.Cos(euler.z * r));
			Quaternion x = new Quaternion((float)Math.Sin(euler.x * r), 0f, 0f, (float)Math.Cos(euler.x * r));
			Quaternion y = new Quaternion(0f, (float)Math.Sin(euler.y * r), 0f, (float)Math.Cos(euler.y * r));
			return y * x * z;
		}
	}

	public static class Random {
		static readonly System.Random kaynak = new System.Random();

		// The maximum is excluded.
		public static int Range (int min, int max) {
			return kaynak.Next(min, max);
		}
	}

	// Kept in memory; a key never saved reads 0.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> degerler = new Dictionary<string, int>();

		public static int GetInt (string key) {
			int deger;
			return degerler.TryGetValue(key, out deger) ? deger : 0;
		}

		public static void SetInt (string key, int value) {
			degerler[key] = value;
		}
	}

	public static class Application {
		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void LoadLevelAsync (string levelName) {
			Console.WriteLine("LoadLevelAsync " + levelName);
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		public Quaternion rotation = new Quaternion(0f, 0f, 0f, 1f);

		// Degrees, about the object's own axes.
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(new Vector3(xAngle, yAngle, zAngle));
		}
	}

	public class GameObject {
		public string name;
		readonly List<Component> bilesenler = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public bool activeSelf { get; private set; } = true;

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T bilesen = new T();
			bilesen.gameObject = this;
			bilesenler.Add(bilesen);
			return bilesen;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component bilesen in bilesenler) {
				if (bilesen is T) return (T)bilesen;
			}
			return null;
		}

		// Calls the named method, public or private, on each component, as the engine calls Start
		// and Update; an inactive object gets no message.
		public void SendMessage (string methodName) {
			if (!activeSelf) return;
			foreach (Component bilesen in bilesenler) {
				MethodInfo metod = bilesen.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (metod != null) metod.Invoke(bilesen, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}
}
