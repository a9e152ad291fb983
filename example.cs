/*
 * Sets up a CamDiphragm, calls Diphragm, then prints the rotation after each fixed step until
 * stepping returns false.
 */
#:include src/CamDiphragm.cs
#:include stubs/UnityEngine.cs

var camera = new CamDiphragm { endRotation = new(0, 0.6f, 0, 0.8f) };
camera.transform.rotation = new(0, 0, 0, 1);
camera.SendMessage("Start");
camera.Diphragm();
while (camera.FixedStep())
    Console.WriteLine(camera.transform.rotation.value);
