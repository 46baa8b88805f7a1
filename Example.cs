// Does the Unity engine's part: creates the menu, calls Start, then Update and OnGUI each frame of 0.1 s.
using System.Reflection;
using UnityEngine;

public static class Example
{
	public static MenuController menu;

	public static void Main(string[] args)
	{
		menu = new MenuController();
		menu.components.Add(new Animator());
		menu.transform.position = new Vector3(0, 1, 0);
		Call("Start");
		Time.deltaTime = 0.1f;
		for (int frame = 0; frame < 60 && Application.loadedLevelName == null; frame++){
			GUI.click = frame < args.Length ? args[frame] : null;
			Call("Update");
			Console.Write($"{frame / 10f:0.0}s y {menu.transform.position.y:0.000} ");
			Call("OnGUI");
			Console.WriteLine();
		}
		Console.WriteLine($"difficulty {MenuController.difficulty}, level {Application.loadedLevelName}");
	}

	static void Call(string name) => typeof(MenuController).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
}
