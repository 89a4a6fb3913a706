using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public enum ResourceType
{
	UI,
	Units,
	Buildings,
	Effects
}

/// <summary>
/// Hands out the game's prefabs by name. A prefab is built in its plainest working form: a game object named like the
/// prefab, carrying the class of that name, with blank sprites and texts in the fields its inspector would fill.
/// </summary>
public class ResourceManager : MonoSingleton<ResourceManager>
{
	public TM GetObject<TM>(ResourceType _type, string _id) where TM : Component
	{
		return BuildPlain<TM>(_id);
	}

	public GameObject GetObject(ResourceType _type, string _id)
	{
		return new GameObject(_id);
	}

	public static TM BuildPlain<TM>(string _name) where TM : Component
	{
		return (TM)BuildPlain(typeof(TM), _name);
	}

	public static Component BuildPlain(Type _type, string _name)
	{
		var go = new GameObject(_name);
		go.SetActive(false);
		var component = go.AddComponent(_type);
		if (component != null)
			FillFields(component);
		go.SetActive(true);
		return component;
	}

	// The engine's own parts (game objects, sprites, texts, buttons) that an inspector field asks for become blank children;
	// lists and arrays start empty and texts "", as the engine gives serialized fields.
	private static void FillFields(Component _component)
	{
		for (var type = _component.GetType(); type != typeof(MonoBehaviourAG) && type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
		{
			foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if ((!field.IsPublic && !field.IsDefined(typeof(SerializeField))) || field.IsInitOnly || field.GetValue(_component) != null)
					continue;
				var fieldType = field.FieldType;
				if (fieldType == typeof(string))
					field.SetValue(_component, "");
				else if (fieldType.IsArray && !typeof(Delegate).IsAssignableFrom(fieldType.GetElementType()))
					field.SetValue(_component, Array.CreateInstance(fieldType.GetElementType(), 0));
				else if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(List<>))
					field.SetValue(_component, Activator.CreateInstance(fieldType));
				else if (fieldType == typeof(GameObject) || (typeof(Component).IsAssignableFrom(fieldType) && !fieldType.IsAbstract
					&& fieldType.Assembly == typeof(Object).Assembly && fieldType != typeof(Transform)))
				{
					var child = new GameObject(field.Name);
					child.transform.SetParent(_component.transform, false);
					field.SetValue(_component, fieldType == typeof(GameObject) ? (object)child : child.AddComponent(fieldType));
				}
			}
		}
	}
}
