/*
 * Tests that build shape and modifier objects, set their properties and read them back, checking
 * the starting defaults, that properties with similar names keep separate values and that a
 * disposed object throws. Some tests read values through getValueF64 and getValueUI32 with
 * iv.eValue3d keys, which shows which key each property writes. In SharedKeysAreShared, two
 * differently named properties read back under the same stored key.
 */
using System;
using IV;
using Xunit;

namespace ivNet.Tests
{
    public class ShapeTests
    {
        [Fact]
        public void ShapesAndModifiersKeepTheirParameters()
        {
            // A new cylinder reads Radius 0 and UV false, so the later asserts show the setters
            // took effect rather than matching defaults.
            var cylinder = new Cylinder3d();
            Assert.Equal(0.0, cylinder.Radius);
            Assert.False(cylinder.UV);
            cylinder.Radius = 2.5;
            cylinder.RotationSegments = 24;
            cylinder.UV = true;
            cylinder.Axis = eAxis.AXIS_Y_NEG;
            Assert.Equal(2.5, cylinder.Radius);
            // The expected value is written as 24u so both arguments to Assert.Equal have the same
            // unsigned type.
            Assert.Equal(24u, cylinder.RotationSegments);
            Assert.True(cylinder.UV);
            Assert.Equal(eAxis.AXIS_Y_NEG, cylinder.Axis);

            var text = new Text3d();
            // A new Text3d reads back an empty string, not null.
            Assert.Equal("", text.Text);
            text.Text = "Hello";
            Assert.Equal("Hello", text.Text);

            var pyramid = new Pyramid3d();
            pyramid.TopOffset = new point2d(1, -2);
            // A separately built point2d with the same coordinates passes Assert.Equal, so point2d
            // compares by value.
            Assert.Equal(new point2d(1, -2), pyramid.TopOffset);

            var mapper = new UVMapper3d();
            mapper.UVMapMode = eUvmapType.UVMAP_SPHERICAL;
            mapper.UVMapPosition = new point3d(1, 2, 3);
            mapper.UVMapRepeatX = 1.5;
            mapper.Enabled = true;
            mapper.Axis = eAxis.AXIS_Z_NEG;
            Assert.Equal(eUvmapType.UVMAP_SPHERICAL, mapper.UVMapMode);
            Assert.Equal(new point3d(1, 2, 3), mapper.UVMapPosition);
            Assert.Equal(1.5, mapper.UVMapRepeatX);
            Assert.True(mapper.Enabled);
            Assert.Equal(eAxis.AXIS_Z_NEG, mapper.Axis);
            // Enum values are stored as numbers, unchecked.
            mapper.UVMapAxis = (eAxis)42;
            Assert.Equal((eAxis)42, mapper.UVMapAxis);

            // The using blocks dispose both objects when the block ends, even if the assert fails.
            using (var light = new Light3d())
            using (var buffer = new Buffer3d(IV.ValueType.TYPE_POINT3D))
            {
                // Comparing a light with a buffer returns false.
                Assert.False(light.Equals(buffer));
            }
        }

        /// <summary>
        /// Each pair is set one after the other before either is read. If both properties wrote one
        /// key, the first read would return the second value, for example RadiusTop would read 2.0.
        /// </summary>
        [Fact]
        public void DistinctKeysStayApart()
        {
            var cone = new Cone3d();
            cone.RadiusTop = 1;
            cone.RadiusBottom = 2;
            Assert.Equal(1.0, cone.RadiusTop);
            Assert.Equal(2.0, cone.RadiusBottom);

            var cylinder = new Cylinder3d();
            cylinder.TopFilletRadius = 0.1;
            cylinder.BottomFilletRadius = 0.2;
            cylinder.TopFilletSegments = 3;
            cylinder.BottomFilletSegments = 4;
            Assert.Equal(0.1, cylinder.TopFilletRadius);
            Assert.Equal(0.2, cylinder.BottomFilletRadius);
            Assert.Equal(3u, cylinder.TopFilletSegments);
            Assert.Equal(4u, cylinder.BottomFilletSegments);

            var reducer = new Reducer3d();
            reducer.TargetPoints = 100;
            reducer.TargetTriangles = 50;
            Assert.Equal(100u, reducer.TargetPoints);
            Assert.Equal(50u, reducer.TargetTriangles);

            // Each object has a value store of its own.
            Assert.Equal(0.0, new Cone3d().RadiusTop);
        }

        [Fact]
        public void SharedKeysAreShared()
        {
            // RadiusOuter is stored under the Radius key and FilletRadius under TopFilletRadius,
            // so the raw getter sees them under those names.
            var tube = new Tube3d();
            tube.RadiusOuter = 4;
            tube.FilletRadius = 0.5;
            Assert.Equal(4.0, tube.getValueF64(iv.eValue3d.Radius));
            Assert.Equal(0.5, tube.getValueF64(iv.eValue3d.TopFilletRadius));

            var cube = new Cube3d();
            cube.SizeX = 7;
            // Cube3d's SizeX is stored under DATA_FFD_SIZE_X.
            Assert.Equal(7.0, cube.getValueF64(iv.eValue3d.DATA_FFD_SIZE_X));
        }

        [Fact]
        public void SphereSegmentCountsGoUnderTheirOwnKeys()
        {
            // Each count is checked both through the raw getter with its own key and through the
            // property, so a swap of the two keys would fail.
            var sphere = new Sphere3d();
            sphere.LongitudeSegments = 32;
            sphere.LatitudeSegments = 16;
            Assert.Equal(32u, sphere.getValueUI32(iv.eValue3d.DATA_CMD_LONG_SEGMENTS));
            Assert.Equal(16u, sphere.getValueUI32(iv.eValue3d.DATA_CMD_LATI_SEGMENTS));
            Assert.Equal(32u, sphere.LongitudeSegments);
            Assert.Equal(16u, sphere.LatitudeSegments);
        }

        [Fact]
        public void DisposedShapeThrows()
        {
            // Both objects are disposed first, then the property getter, setter and Enabled are
            // each expected to throw ObjectDisposedException.
            var torus = new Torus3d();
            var ffd = new FFD3d();
            torus.Dispose();
            ffd.Dispose();
            Assert.Throws<ObjectDisposedException>(() => torus.Radius1);
            Assert.Throws<ObjectDisposedException>(() => torus.Radius1 = 1);
            Assert.Throws<ObjectDisposedException>(() => ffd.Enabled);
        }
    }
}
