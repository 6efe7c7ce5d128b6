// The start: does Unity's part for ShowTutorial. Argument: the level opened; each input line is one click.
using System;
using System.Reflection;
using UnityEngine;

// Sets the opened level and builds a canvas with two inactive children. It then calls
// ShowTutorial's private Start and, for each input line, two Update frames, printing both
// children's active state and tutrlOnedne after each step.
PlayerPrefs.SetInt("OpenLevel", int.Parse(args[0]));
GameObject canvas = new GameObject("Canvas");
GameObject first = new GameObject("1st_Tutrl_Anim", canvas.transform);
GameObject second = new GameObject("2nd_Tutrl_Anim", canvas.transform);
first.SetActive(false);
second.SetActive(false);
ShowTutorial tutorial = new ShowTutorial();
Call("Start");
Print();
while (Console.ReadLine() != null)
{
    // One click is two frames, held and then released, with both flags cleared before printing.
    Input.leftHeld = true;
    Call("Update");
    Input.leftHeld = false;
    Input.leftReleased = true;
    Call("Update");
    Input.leftReleased = false;
    Print();
}

void Call(string method)
{
    typeof(ShowTutorial).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tutorial, null);
}

void Print()
{
    Console.WriteLine($"1st {first.activeSelf}, 2nd {second.activeSelf}, tutrlOnedne {PlayerPrefs.GetInt("tutrlOnedne")}");
}
