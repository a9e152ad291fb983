/*
 * Checks that the rotation reaches endRotation and finishes back at its start, with Diphragm
 * called a second time at step 50.
 */
#:include src/CamDiphragm.cs
#:include stubs/UnityEngine.cs

var camera = new CamDiphragm { endRotation = new(0, 0.6f, 0, 0.8f) };
var start = camera.transform.rotation = new(0, 0, 0, 1);
camera.SendMessage("Start");
camera.Diphragm();
var steps = 0;
var reached = false;
while (camera.FixedStep() && ++steps < 1000)
{
    if (steps == 50) camera.Diphragm();
    // The |= keeps reached true once any step has matched.
    reached |= camera.transform.rotation == camera.endRotation;
}
System.Diagnostics.Trace.Assert(reached && steps < 1000 && camera.transform.rotation == start, "Diphragm failed");
Console.WriteLine("1 passed, 0 failed");
