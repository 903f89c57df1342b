/*
 * Each test model's sub rigs hold a scale 30 output and an inverted scale 10 output, and a
 * repeated setter call is expected to match a single call.
 */
using Live2D.Cubism.Core;
using Live2D.Cubism.Framework.Physics;
using UnityEngine;
using Xunit;

public class PhysicsTests
{
    private static CubismModel Model(params string[] names)
    {
        var model = new GameObject().AddComponent<CubismModel>();
        model.gameObject.AddComponent<CubismPhysicsController>().Rig = new CubismPhysicsRig
        {
            SubRigs = System.Array.ConvertAll(names, name => new CubismPhysicsSubRig(name, new[] { new CubismPhysicsOutput { AngleScale = 30 }, new CubismPhysicsOutput { AngleScale = 10, IsInverted = true } })),
        };
        return model;
    }

    [Fact]
    public void GetPhysicsSubRigFindsByName()
    {
        Assert.Equal("Skirt", Model("Hair", "Skirt").GetPhysicsSubRig("Skirt").Name);
        Assert.Null(Model("Hair").GetPhysicsSubRig("Tail"));
        // A model with no physics controller is expected to give null rather than throw.
        Assert.Null(new GameObject().AddComponent<CubismModel>().GetPhysicsSubRig("Hair"));
    }

    [Fact]
    public void AngleScaleRatioScalesFromOriginal()
    {
        var subRig = Model("Hair").GetPhysicsSubRig("Hair");
        subRig.SetPhysicsSubRigOutputAngleScaleRatio(1.5f);
        subRig.SetPhysicsSubRigOutputAngleScaleRatio(1.5f);
        // 30 times 1.5 is 45, where a compounding second call would give 67.5.
        Assert.Equal(45, subRig.Output[0].AngleScale);
        // The inverted output scales to 15, so GetValue(2) gives 2 times -15.
        Assert.Equal(-30, subRig.Output[1].GetValue(2));

        subRig.SetPhysicsSubRigOutputAngleScaleRatio(-1);
        // A negative ratio is expected to leave a scale of 0.
        Assert.Equal(0, subRig.Output[0].AngleScale);

        // The predicate limits the change to the inverted output, which gets 10 times 2.
        subRig.SetPhysicsSubRigOutputAngleScaleRatio(2, output => output.IsInverted);
        Assert.Equal(0, subRig.Output[0].AngleScale);
        Assert.Equal(20, subRig.Output[1].AngleScale);
    }

    [Fact]
    public void IsInvertedFlipsOriginal()
    {
        var subRig = Model("Hair").GetPhysicsSubRig("Hair");
        subRig.SetPhysicsSubRigOutputIsInverted(true);
        subRig.SetPhysicsSubRigOutputIsInverted(true);
        Assert.True(subRig.Output[0].IsInverted);
        // The inverted scale 30 gives 2 times -30.
        Assert.Equal(-60, subRig.Output[0].GetValue(2));

        subRig.SetPhysicsSubRigOutputIsInverted(false);
        Assert.False(subRig.Output[0].IsInverted);
        Assert.Equal(60, subRig.Output[0].GetValue(2));
    }
}
