/*
 * Puts three transforms at (100,100), (200,100) and (300,100), runs select through Start, a press
 * at args[0..1], a release at args[2..3] and OnGUI, then prints each material color.
 */
using UnityEngine;

var cubes = new Transform[3];
for (int i = 0; i < 3; i++)
	cubes[i] = new() { position = new(100 + 100 * i, 100) };
var script = new select { selectables = cubes, texture = new(), camera = new() };
script.SendMessage("Start");
Input.mousePosition = new(float.Parse(args[0]), float.Parse(args[1]));
Input.buttonDown = true;
script.SendMessage("Update");
Input.mousePosition = new(float.Parse(args[2]), float.Parse(args[3]));
// Cleared so the second Update sees only the release.
Input.buttonDown = false;
Input.buttonUp = true;
script.SendMessage("Update");
script.SendMessage("OnGUI");
foreach (var cube in cubes)
	System.Console.WriteLine(cube.renderer.material.color);
