// Stand-in for the Unity engine's Object (UnityEngine): names, destruction at the end of the frame, cloning and finding.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool _destroyed;
		private string _name;

		public virtual string name
		{
			get { return _name; }
			set { _name = value; }
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a._destroyed;
			bool bNull = ReferenceEquals(b, null) || b._destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public override bool Equals(object other)
		{
			return other is Object o ? this == o : (other == null && _destroyed);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (ReferenceEquals(obj, null))
				return;
			EngineHost.QueueDestroy(obj, Time.time + t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
				go.transform.root.gameObject._dontDestroy = true;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		public static Object FindObjectOfType(Type type)
		{
			return FindObjectsOfType(type).FirstOrDefault();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (var go in EngineHost.LiveObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				if (type.IsInstanceOfType(go))
					found.Add(go);
				foreach (var c in go._components)
					if (type.IsInstanceOfType(c) && !c._destroyed)
						found.Add(c);
			}
			return found.ToArray();
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		public static Object Instantiate(Object original)
		{
			if (original is GameObject go)
				return CloneHierarchy(go);
			if (original is Component c)
			{
				var map = new Dictionary<object, object>();
				CloneHierarchy(c.gameObject, map);
				return (Object)map[c];
			}
			// A null original fails here with a NullReferenceException, while Unity throws an
			// ArgumentException; a plain object's clone also keeps its name, while Unity appends
			// "(Clone)".
			var copy = (Object)original.MemberwiseClone();
			copy._destroyed = false;
			return copy;
		}

		private static GameObject CloneHierarchy(GameObject original)
		{
			return CloneHierarchy(original, new Dictionary<object, object>());
		}

		// Clones the objects first, then copies the fields, pointing references inside the hierarchy at the clones, then wakes them up.
		private static GameObject CloneHierarchy(GameObject original, Dictionary<object, object> map)
		{
			var copies = new List<GameObject>();
			var root = CreateClones(original, null, map, copies);
			root.name = original.name + "(Clone)";
			foreach (var pair in map.ToList())
				if (pair.Key is Component src && !(src is Transform))
					CopyFields(src, (Component)pair.Value, map);
			foreach (var go in copies)
				go._creating = false;
			if (root.activeInHierarchy)
				EngineHost.ActivationChanged(root, true);
			return root;
		}

		private static GameObject CreateClones(GameObject src, Transform parent, Dictionary<object, object> map, List<GameObject> copies)
		{
			var go = new GameObject(src.name);
			go._creating = true;
			go._activeSelf = src._activeSelf;
			go.layer = src.layer;
			go.tag = src.tag;
			copies.Add(go);
			map[src] = go;
			map[src.transform] = go.transform;
			if (parent != null)
				go.transform.SetParent(parent, false);
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localRotation = src.transform.localRotation;
			go.transform.localScale = src.transform.localScale;
			foreach (var c in src._components)
			{
				if (c is Transform)
					continue;
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy._gameObject = go;
				go._components.Add(copy);
				map[c] = copy;
			}
			foreach (var child in src.transform._children.ToList())
				CreateClones(child.gameObject, go.transform, map, copies);
			return go;
		}

		private static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			for (var type = src.GetType(); type != null && type != typeof(Component); type = type.BaseType)
			{
				foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!IsSerialized(f))
						continue;
					f.SetValue(dst, Remap(f.GetValue(src), map));
				}
			}
		}

		// As the engine serializes a component: public and [SerializeField] fields of the game's classes, all state of the stand-ins.
		private static bool IsSerialized(FieldInfo f)
		{
			if (f.IsDefined(typeof(NonClonedAttribute)) || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)))
				return false;
			if (f.DeclaringType.Assembly == typeof(Object).Assembly)
				return true;
			if (typeof(Delegate).IsAssignableFrom(f.FieldType) || f.FieldType.IsInterface)
				return false;
			if (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() != typeof(List<>))
				return false;
			return f.IsPublic || f.IsDefined(typeof(SerializeField));
		}

		private static object Remap(object value, Dictionary<object, object> map)
		{
			if (value == null)
				return null;
			if (map.TryGetValue(value, out var mapped))
				return mapped;
			if (value is Array array)
			{
				var copy = (Array)array.Clone();
				if (!array.GetType().GetElementType().IsValueType)
					for (int i = 0; i < copy.Length; i++)
						copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
			{
				var copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (var item in list)
					copy.Add(Remap(item, map));
				return copy;
			}
			// Any other reference, such as an instance of a plain [Serializable] class, stays
			// shared by the original and the clone, while Unity gives the clone its own copy of
			// that data.
			return value;
		}
	}

	// Engine bookkeeping that a clone does not take over from its original.
	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class NonClonedAttribute : Attribute
	{
	}
}
