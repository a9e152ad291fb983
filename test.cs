#:include src/CamDiphragm.cs
#:include stubs/UnityEngine.cs
using System.Diagnostics;
using UnityEngine;

var camera = new CamDiphragm { endRotation = new(0, 0.6f, 0, 0.8f) };
var start = camera.transform.rotation = new(0, 0, 0, 1);
camera.SendMessage("Start");
camera.Diphragm();
var steps = 0;
var reached = false;
while (camera.FixedStep() && ++steps < 1000)
    reached |= camera.transform.rotation == camera.endRotation;
Trace.Assert(reached && steps < 1000 && camera.transform.rotation == start, "Diphragm failed");
Console.WriteLine("1 passed, 0 failed");
