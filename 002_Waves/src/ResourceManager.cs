using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public enum ResourceType
{
	UI,
	Units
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

	/// <summary>
	/// _addParts adds, before the prefab wakes up, the parts the plain build cannot guess.
	/// </summary>
	public static Component BuildPlain(Type _type, string _name, Action<Component> _addParts = null)
	{
		var go = new GameObject(_name);
		go.SetActive(false);
		var component = go.AddComponent(_type);
		if (component != null)
		{
			FillFields(component);
			if (IsSingleton(_type))
				FillParts(component);
			if (_addParts != null)
				_addParts(component);
		}
		go.SetActive(true);
		return component;
	}

	// The engine's own parts (game objects, sprites, texts, buttons) that an inspector field asks for become blank children;
	// lists and arrays start empty and texts "", as the engine gives serialized fields.
	private static void FillFields(Component _component)
	{
		foreach (var field in InspectorFields(_component.GetType()))
		{
			if (field.GetValue(_component) != null)
				continue;
			var fieldType = field.FieldType;
			if (fieldType == typeof(string))
				field.SetValue(_component, "");
			else if (fieldType.IsArray && !typeof(Delegate).IsAssignableFrom(fieldType.GetElementType()))
				field.SetValue(_component, Array.CreateInstance(fieldType.GetElementType(), 0));
			else if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(List<>))
				field.SetValue(_component, Activator.CreateInstance(fieldType));
			else if (IsEnginePart(fieldType))
			{
				var child = new GameObject(field.Name);
				child.transform.SetParent(_component.transform, false);
				field.SetValue(_component, fieldType == typeof(GameObject) ? (object)child : child.AddComponent(fieldType));
			}
		}
	}

	// In what a scene holds (its singletons: windows, controllers), the game's own parts that an inspector field asks for
	// (a button's label fitter: no singleton, its own fields all the engine's parts) become plain children too, their
	// fields filled as above: one level down. Prefabs are left to the loaders that build them, which set up such parts.
	private static void FillParts(Component _component)
	{
		foreach (var field in InspectorFields(_component.GetType()))
		{
			if (field.GetValue(_component) != null || !IsGamePart(field.FieldType))
				continue;
			var child = new GameObject(field.Name);
			child.transform.SetParent(_component.transform, false);
			var part = child.AddComponent(field.FieldType);
			FillFields(part);
			field.SetValue(_component, part);
		}
	}

	private static bool IsEnginePart(Type _type)
	{
		return _type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(_type) && !_type.IsAbstract && _type.Assembly == typeof(Object).Assembly
			&& _type != typeof(Transform));
	}

	private static bool IsGamePart(Type _type)
	{
		if (!typeof(Component).IsAssignableFrom(_type) || _type.IsAbstract || _type.ContainsGenericParameters || _type.Assembly != typeof(ResourceManager).Assembly
			|| IsSingleton(_type))
			return false;
		foreach (var field in InspectorFields(_type))
			if (typeof(Component).IsAssignableFrom(field.FieldType) && !IsEnginePart(field.FieldType))
				return false;
		return true;
	}

	private static bool IsSingleton(Type _type)
	{
		for (var type = _type; type != null; type = type.BaseType)
			if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(MonoSingleton<>) || type.GetGenericTypeDefinition() == typeof(MonoSingletonPersistent<>)
				|| type.GetGenericTypeDefinition() == typeof(MonoSingletonFromScene<>)))
				return true;
		return false;
	}

	// The fields an inspector shows: public or [SerializeField], not read-only, below the engine's base classes.
	private static IEnumerable<FieldInfo> InspectorFields(Type _type)
	{
		for (var type = _type; type != typeof(MonoBehaviourAG) && type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
			foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if ((field.IsPublic || field.IsDefined(typeof(SerializeField))) && !field.IsInitOnly)
					yield return field;
	}
}
