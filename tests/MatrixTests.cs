/*
 * Exercises the 12-double matrix wrapper: building, composing and undoing rotations, inversion
 * against transposition, the three ways to multiply, mirroring, the tolerances of the equality and
 * identity checks, and argument checks. Most calls change the receiver in place, so every
 * reference value is built afresh rather than reused.
 */
using System;
using IV;
using Xunit;

namespace ivNet.Tests
{
    public class MatrixTests
    {
        private static matrix3d RotationZ(double angle)
        {
            var m = new matrix3d();
            m.SetRotationZ(angle);
            return m;
        }

        [Fact]
        public void RotationsComposeAndUndo()
        {
            var m = new matrix3d();
            Assert.True(m.IsIdentity());
            m.RotateX(0.7);
            Assert.False(m.IsIdentity(1e-6));
            m.RotateX(-0.7);
            // Turning back about the same axis gives the identity only up to rounding of cos and
            // sin, hence the 1e-12 tolerance.
            Assert.True(m.IsIdentity(1e-12));

            m.RotateY(0.3);
            m.RotateZ(1.1);
            m.RotateZ(-1.1);
            m.RotateY(-0.3);
            // The Y and Z turns are undone in reverse order; turns about different axes do not
            // cancel in any other order.
            Assert.True(m.IsIdentity(1e-12));

            matrix3d quarter = RotationZ(Math.PI / 2);
            // A quarter turn has the linear part (c, s; -s, c) = (0, 1; -1, 0). Squared, it is
            // (-1, 0; 0, -1), the half turn, with sin(pi) ≈ 1.2e-16 inside the default tolerance.
            Assert.True((quarter * quarter).IsEqual(RotationZ(Math.PI)));
            // The opposite quarter turn differs by 2 in both sine entries, so it is not equal.
            Assert.False(quarter.IsEqual(RotationZ(-Math.PI / 2)));

            var x = new matrix3d();
            x.SetRotationX(0.5);
            var y = new matrix3d();
            y.SetRotationY(0.5);
            Assert.False(x.IsEqual(y));
            x.SetIdentity();
            Assert.True(x.IsIdentity());
            x.SetNull();
            // SetNull zeroes all 12 doubles, so each diagonal entry is off by 1, beyond the 0.5
            // tolerance.
            Assert.False(x.IsIdentity(0.5));
            x.Dispose();
            x.Dispose();
        }

        [Fact]
        public void InverseOfRotationIsItsTranspose()
        {
            // A factory, because Invert and Transpose change the matrix they are called on, so
            // each use needs its own copy of the same rotation.
            Func<matrix3d> turned = () =>
            {
                var m = new matrix3d();
                m.SetRotationX(0.4);
                m.RotateY(-1.2);
                m.RotateZ(2.0);
                return m;
            };
            matrix3d rotation = turned();
            matrix3d inverted = turned();
            inverted.Invert();
            matrix3d transposed = turned();
            // For a pure rotation the transpose of the linear part is its inverse, and a zero
            // translation stays zero under inversion.
            transposed.Transpose();
            var from = new matrix3d();
            from.InvertFrom(rotation);

            Assert.False(inverted.IsEqual(rotation));
            Assert.True(inverted.IsEqual(transposed));
            Assert.True(inverted.IsEqual(from));
            Assert.True((rotation * inverted).IsIdentity(1e-12));
        }

        [Fact]
        public void MultiplyOperatorAndTransformAgree()
        {
            matrix3d a = RotationZ(0.3);
            a.RotateX(1.0);
            var b = new matrix3d();
            b.SetRotationY(-0.8);

            var product = new matrix3d();
            product.Multiply(a, b);
            matrix3d operatorProduct = a * b;
            matrix3d transformed = RotationZ(0.3);
            transformed.RotateX(1.0);
            // Transform multiplies the receiver on the right, matching a * b and not b * a.
            transformed.Transform(b);
            matrix3d assigned = RotationZ(0.3);
            assigned.RotateX(1.0);
            // The compound assignment returns the receiver itself, now holding a * b.
            Assert.Same(assigned, assigned.op_MultiplicationAssignment(b));

            Assert.True(product.Equals(operatorProduct));
            Assert.True(product.op_Equality(transformed));
            Assert.True(matrix3d.Equals(product, assigned));
            // Order matters: a * b is not b * a.
            Assert.False(product.IsEqual(b * a));
        }

        [Fact]
        public void FlipTwiceGivesTheOriginal()
        {
            matrix3d original = RotationZ(0.9);
            original.RotateX(0.2);
            matrix3d m = RotationZ(0.9);
            m.RotateX(0.2);
            // After the X turn the Z column holds sin 0.2 terms, so negating that column changes
            // the matrix.
            m.Flip();
            Assert.False(m.IsEqual(original));
            m.Flip();
            // Exact Equals passes here because negating twice restores every double bit for bit.
            Assert.True(m.Equals(original));
        }

        [Fact]
        public void TolerancesOfEqualityAndIdentity()
        {
            var identity = new matrix3d();
            matrix3d tiny = RotationZ(1e-9);
            matrix3d small = RotationZ(1e-3);

            // A 1e-9 turn puts sin ≈ 1e-9 off the diagonal, so the default IsEqual tolerance lies
            // between 1e-9 and 1e-3, as this assert and the next one pin down.
            Assert.True(tiny.IsEqual(identity));
            Assert.False(small.IsEqual(identity));
            Assert.True(small.IsEqual(identity, 1e-2));
            // The default IsIdentity and Equals both reject the 1e-9 turn, so they are stricter
            // than the default IsEqual.
            Assert.False(tiny.IsIdentity());
            Assert.True(tiny.IsIdentity(1e-6));
            Assert.False(tiny.Equals(identity));
            Assert.False(identity.Equals((matrix3d)null));
            Assert.False(identity.Equals((object)"identity"));
            Assert.False(matrix3d.Equals(identity, "identity"));

            var scaled = new matrix3d();
            scaled.NoScale();
            scaled.NoTranslation();
            // NoScale leaves rows that already have length one unchanged, and NoTranslation zeroes
            // a row that is already zero, so the identity survives both.
            Assert.True(scaled.IsIdentity());
        }

        [Fact]
        public void NullArgumentsThrow()
        {
            var m = new matrix3d();
            Assert.Throws<ArgumentNullException>(() => m.Transform(null));
            Assert.Throws<ArgumentNullException>(() => m.InvertFrom(null));
            Assert.Throws<ArgumentNullException>(() => m.Multiply(m, null));
            Assert.Throws<ArgumentNullException>(() => m * null);
            Assert.Throws<ArgumentNullException>(() => m.op_MultiplicationAssignment(null));
            // Each null argument is rejected before m changes, so m is still the identity.
            Assert.True(m.IsIdentity());
        }
    }
}
