/*
 * Wraps a native matrix3d whose storage each instance obtains in its constructor and releases
 * through Module1.delete on Dispose. Every operation forwards NativePointer, and for binary
 * operations the other matrix's pointer, to Module1 routines, and the mutating methods change this
 * instance in place. The comparisons differ in the tolerance they pass: IsEqual without one uses a
 * fixed small value, while Equals, the static Equals and op_Equality pass 0.0. The * operator is
 * the one path that returns a new matrix and leaves both operands unchanged.
 */
using System;
using System.Runtime.InteropServices;

using HandleProcessCorruptedStateExceptionsAttribute = System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute;

namespace IV
{
    public  class matrix3d : IDisposable
    {
        public unsafe matrix3d()
        {
            // Storage is sized from the native type, and the routine SetIdentity calls then runs
            // on it, so a new matrix starts in the state SetIdentity produces.
            this.NativePointer = (iv.matrix3d*) Module1.@new((ulong)sizeof(iv.matrix3d));
            Module1.rg(this.NativePointer);
        }

        private unsafe void ReleaseNative()
        {
            Module1.delete(this.NativePointer);
            // Cleared after deletion so the field no longer holds the deleted address.
            this.NativePointer = null;
        }

        private unsafe void ReleaseNativeFromFinalizer()
        {
            Module1.delete(this.NativePointer);
            this.NativePointer = null;
        }

        public unsafe void SetIdentity()
        {
            Module1.rg(NativePointer);
        }

        public unsafe void SetNull()
        {
            Module1.rh(NativePointer);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsIdentity()
        {
            // The no-argument form passes 0.0 as the tolerance.
            return Module1.ri(NativePointer, 0.0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsIdentity(double tolerance)
        {
            return Module1.ri(NativePointer, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(matrix3d matrix3d)
        {
            // Without a tolerance argument this passes a fixed nonzero one, so IsEqual can accept
            // two matrices that Equals, which passes 0.0, rejects.
            return Module1.rj(NativePointer, matrix3d.NativePointer, 9.999999974752427E-07);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(matrix3d matrix3d, double tolerance)
        {
            return Module1.rj(NativePointer, matrix3d.NativePointer, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Equals(matrix3d _m)
        {
            if (_m != null)
            {
                return Module1.rj(NativePointer , _m.NativePointer, 0.0);
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object ob)
        {
            // Null or an argument of another type returns false.
            matrix3d pm = ob as matrix3d;
            if (pm != null)
            {
                return Module1.rj(NativePointer, pm.NativePointer, 0.0);
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe static bool Equals(object objA, object objB)
        {

            // Unlike object.Equals, two null arguments return false here, as do arguments that are
            // not matrix3d.
            matrix3d m = objA as matrix3d,
                        pm = objB as matrix3d;

            if (m != null && pm != null)
            {
                return Module1.rj(m.NativePointer, pm.NativePointer, 0.0);
            }
            return false;
        }

        public unsafe void NoTranslation()
        {
            Module1.rl(NativePointer);
        }

        public unsafe void NoScale()
        {
            Module1.rm(NativePointer);
        }

        public unsafe void Invert()
        {
            Module1.sa(NativePointer);
        }

        public unsafe void Transpose()
        {
            Module1.sb(NativePointer);
        }

        public unsafe void Flip()
        {
            Module1.se(NativePointer);
        }

        public unsafe void Transform(matrix3d mtx)
        {
            // Null is rejected before any native call; the result is written into this matrix by
            // the same routine that *= uses.
            if (mtx == null)
            {
                throw new ArgumentNullException();
            }
            Module1.rz( NativePointer, mtx.NativePointer);
        }

        public unsafe void InvertFrom(matrix3d mtx)
        {
            if (mtx == null)
            {
                throw new ArgumentNullException();
            }
            Module1.sc( NativePointer, mtx.NativePointer);
        }

        public unsafe void Multiply(matrix3d a, matrix3d b)
        {
            // Either operand null throws ArgumentNullException and leaves this matrix unchanged;
            // otherwise the result is stored in this instance.
            if ((a != null) && (b != null))
            {
                Module1.sd(NativePointer, a.NativePointer, b.NativePointer);
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        public unsafe void SetRotationX(double angle)
        {
            Module1.ro( NativePointer, angle);
        }

        public unsafe void SetRotationY(double angle)
        {
            Module1.rp( NativePointer, angle);
        }

        public unsafe void SetRotationZ(double angle)
        {
            Module1.rq( NativePointer, angle);
        }

        public unsafe void RotateX(double angle)
        {
            Module1.rr( NativePointer, angle);
        }

        public unsafe void RotateY(double angle)
        {
            Module1.rs( NativePointer, angle);
        }

        public unsafe void RotateZ(double angle)
        {
            Module1.rt( NativePointer, angle);
        }

        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_Equality(matrix3d p2)
        {
            // Compares with 0.0 tolerance, like Equals.
            return Module1.rj( NativePointer, p2.NativePointer, 0.0);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public unsafe matrix3d op_MultiplicationAssignment(matrix3d a)
        {
            if (a == null)
            {
                throw new ArgumentNullException();
            }
             // Same native routine as Transform; returning this lets the result feed another
             // expression.
             Module1.rz(NativePointer, a.NativePointer);
            return this;
        }

        public static matrix3d operator *(matrix3d m1, matrix3d m2)
        {

            if ((m1 != null) && (m2 != null))
            {
                // The product goes into a fresh matrix that the caller owns; its Dispose releases
                // the native storage.
                matrix3d matrix = new matrix3d();
                matrix.Multiply(m1, m2);
                return matrix;
            }

            throw new ArgumentNullException();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches delete the native storage and null the pointer; they differ only
                // in which private method runs.
                ReleaseNative();
            }
            else
            {
                ReleaseNativeFromFinalizer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set by the constructor and cleared by either release method; every public method passes
        /// it to native code.
        /// </summary>
        internal unsafe iv.matrix3d* NativePointer;
    }
}
