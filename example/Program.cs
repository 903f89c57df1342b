/*
 * Builds a model whose physics controller holds Hair and Skirt sub rigs, scales and inverts the
 * Hair outputs, and prints each output's scale, flag and value at angle 2. It then passes the null
 * result of an unknown name to a setter.
 */
using Live2D.Cubism.Core;
using Live2D.Cubism.Framework.Physics;

var model = new UnityEngine.GameObject().AddComponent<CubismModel>();
model.gameObject.AddComponent<CubismPhysicsController>().Rig = new CubismPhysicsRig
{
    SubRigs = new[]
    {
        new CubismPhysicsSubRig("Hair", new[] { new CubismPhysicsOutput { AngleScale = 30 }, new CubismPhysicsOutput { AngleScale = 10, IsInverted = true } }),
        new CubismPhysicsSubRig("Skirt", new CubismPhysicsOutput[1]),
    },
};

var hair = model.GetPhysicsSubRig("Hair");
hair.SetPhysicsSubRigOutputAngleScaleRatio(1.5f);
hair.SetPhysicsSubRigOutputIsInverted(true, output => output.IsInverted);
foreach (var output in hair.Output)
{
    System.Console.WriteLine($"{output.AngleScale} {output.IsInverted} {output.GetValue(2)}");
}

// An unknown name gives null, which the setters leave alone.
var tail = model.GetPhysicsSubRig("Tail");
tail.SetPhysicsSubRigOutputIsInverted(true);
System.Console.WriteLine(tail == null);
