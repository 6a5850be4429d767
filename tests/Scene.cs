/*
 * Test helpers: each test starts from an empty scene on the engine stand-in, with the engine's
 * state (time, input, prefs) fresh; the engine is one static loop, so tests run one at a time.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest : IDisposable
{
	protected SceneTest() { Host.Reset(); }

	public void Dispose() { Host.Reset(); }

	// An object in the scene, optionally tagged and placed.
	protected static GameObject Make(string name, string tag = "Untagged", float x = 0f, float y = 0f)
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, y, 0f);
		return go;
	}

	// A click, as the engine hands it in; a button that has nothing to click gets the collider its scene file would give it.
	protected static void Click(Component button)
	{
		GameObject go = button.gameObject;
		if (go.collider == null && go.guiTexture == null && go.guiText == null) go.AddComponent<Collider>();
		Host.Click(go);
	}

	protected static void NoErrors()
	{
		Assert.Empty(Host.Errors);
	}
}

public static class SceneFill
{
	// Fills a script's empty public fields as its scene file would: each GameObject field with a
	// hidden object named after the field, each component field with an object holding one.
	// Each filled object also gets a component of each of the given types.
	public static T Fill<T>(this T script, params System.Type[] parts) where T : Component
	{
		foreach (var field in script.GetType().GetFields())
		{
			if (field.IsStatic || field.GetValue(script) is UnityEngine.Object o && o != null) continue;
			if (field.FieldType == typeof(GameObject))
			{
				GameObject go = new GameObject(field.Name);
				go.SetActive(false);
				foreach (System.Type part in parts) go.Add(part);
				field.SetValue(script, go);
			}
			else if (typeof(Component).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(Transform))
			{
				field.SetValue(script, new GameObject(field.Name).Add(field.FieldType));
			}
		}
		return script;
	}

	// AddComponent for a type known only at run time.
	public static Component Add(this GameObject go, System.Type type)
	{
		return (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
	}

	// Points a second script of the same panel at the objects the first one holds, as a scene
	// file would, by matching the public field names.
	public static T Share<T>(this T script, Component from) where T : Component
	{
		foreach (var field in from.GetType().GetFields())
			if (!field.IsStatic && script.GetType().GetField(field.Name) is var target && target != null) target.SetValue(script, field.GetValue(from));
		return script;
	}
}
