/*
 * Drives the wrapper as a caller would: each native-backed object lives in a using block that
 * releases its reference, the scene's animation list is checked after two creations, and a
 * quarter-turn product is compared with a half turn.
 */
using System;
using IV;

// Uses the library as a caller would: a scene and its animations, a shape's values, a matrix product.
class Program
{
    static void Main()
    {
        using (var scene = new Space3d())
        {
            // The wrapper is built with callAddref true, so it holds a reference of its own, since
            // the scene's list holds the sequence's only native reference.
            GlobalSequence intro = scene.CreateAnimation(eAnimationType.ANIMATION_ANIMATION);
            scene.CreateAnimation();
            Console.WriteLine("animations in the scene: " + scene.Animations.Count);
            // Index 1 holds only if the second sequence also went in at the start, pushing the
            // intro back by one.
            Console.WriteLine("the intro is now second: " + (scene.Animations[1] == intro));
        }

        using (var cylinder = new Cylinder3d())
        {
            cylinder.Radius = 1.5;
            cylinder.Height = 4.0;
            cylinder.RotationSegments = 32;
            cylinder.Axis = eAxis.AXIS_Z_POS;
            Console.WriteLine("cylinder: radius " + cylinder.Radius + ", height " + cylinder.Height
                + ", " + cylinder.RotationSegments + " segments, axis " + cylinder.Axis);
        }

        using (var quarter = new matrix3d())
        using (var half = new matrix3d())
        {
            quarter.SetRotationZ(Math.PI / 2);
            half.SetRotationZ(Math.PI);
            using (matrix3d product = quarter * quarter)
            {
                Console.WriteLine("a quarter turn twice is a half turn: " + product.IsEqual(half));
            }
        }
    }
}
