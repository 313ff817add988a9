// STAND-IN FOR THE NATIVE ENGINE: the engine's functions that the wrapper calls through Module1,
// with real matrix math and the metadata maps of CLIREX_API.cs. Not the engine itself.
//
// A native matrix3d is 12 doubles for row vectors (p' = p * M): rows 0 to 2 are the 3x3 linear
// part and row 3 the translation; angles are in radians. Flip mirrors through the XY plane: it
// negates the Z column of every row (M = M * diag(1, 1, -1)), so flipping twice gives M back.
using System;
using System.Runtime.InteropServices;

internal static unsafe class Module1
{
    internal static void* @new(ulong size)
    {
        return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
    }

    internal static void delete(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
    }

    private static double* M(iv.matrix3d* m)
    {
        return (double*)m;
    }

    private static void Identity(double* m)
    {
        for (int i = 0; i < 12; i++) { m[i] = (i < 9 && i % 4 == 0) ? 1.0 : 0.0; }
    }

    /// <summary>
    /// result = a * b; result may be a or b.
    /// </summary>
    private static void Product(double* result, double* a, double* b)
    {
        double* t = stackalloc double[12];
        for (int r = 0; r < 4; r++)
        {
            for (int c = 0; c < 3; c++)
            {
                t[r * 3 + c] = a[r * 3] * b[c] + a[r * 3 + 1] * b[3 + c] + a[r * 3 + 2] * b[6 + c] + (r == 3 ? b[9 + c] : 0.0);
            }
        }
        for (int i = 0; i < 12; i++) { result[i] = t[i]; }
    }

    /// <summary>
    /// The rotation by angle about axis 0 (X), 1 (Y) or 2 (Z).
    /// </summary>
    private static void Rotation(double* m, int axis, double angle)
    {
        Identity(m);
        int i = (axis + 1) % 3, j = (axis + 2) % 3;
        double c = Math.Cos(angle), s = Math.Sin(angle);
        m[i * 3 + i] = c;
        m[i * 3 + j] = s;
        m[j * 3 + i] = -s;
        m[j * 3 + j] = c;
    }

    private static void Rotate(double* m, int axis, double angle)
    {
        double* r = stackalloc double[12];
        Rotation(r, axis, angle);
        Product(m, m, r);
    }

    private static void Inverse(double* result, double* m)
    {
        double* t = stackalloc double[12];
        t[0] = m[4] * m[8] - m[5] * m[7];
        t[1] = m[2] * m[7] - m[1] * m[8];
        t[2] = m[1] * m[5] - m[2] * m[4];
        t[3] = m[5] * m[6] - m[3] * m[8];
        t[4] = m[0] * m[8] - m[2] * m[6];
        t[5] = m[2] * m[3] - m[0] * m[5];
        t[6] = m[3] * m[7] - m[4] * m[6];
        t[7] = m[1] * m[6] - m[0] * m[7];
        t[8] = m[0] * m[4] - m[1] * m[3];
        double det = m[0] * t[0] + m[1] * t[3] + m[2] * t[6];
        for (int i = 0; i < 9; i++) { t[i] /= det; }
        // The translation undone: -t * L^-1.
        for (int c = 0; c < 3; c++)
        {
            t[9 + c] = -(m[9] * t[c] + m[10] * t[3 + c] + m[11] * t[6 + c]);
        }
        for (int i = 0; i < 12; i++) { result[i] = t[i]; }
    }

    private static bool Equal(double* a, double* b, double tolerance)
    {
        for (int i = 0; i < 12; i++)
        {
            if (!(Math.Abs(a[i] - b[i]) <= tolerance)) { return false; }
        }
        return true;
    }

    internal static void rg(iv.matrix3d* m) { Identity(M(m)); }

    internal static void rh(iv.matrix3d* m)
    {
        for (int i = 0; i < 12; i++) { M(m)[i] = 0.0; }
    }

    internal static bool ri(iv.matrix3d* m, double tolerance)
    {
        double* identity = stackalloc double[12];
        Identity(identity);
        return Equal(M(m), identity, tolerance);
    }

    internal static bool rj(iv.matrix3d* a, iv.matrix3d* b, double tolerance) { return Equal(M(a), M(b), tolerance); }

    internal static void rl(iv.matrix3d* m)
    {
        for (int i = 9; i < 12; i++) { M(m)[i] = 0.0; }
    }

    /// <summary>
    /// NoScale: each axis of the linear part scaled to length one.
    /// </summary>
    internal static void rm(iv.matrix3d* m)
    {
        double* d = M(m);
        for (int r = 0; r < 3; r++)
        {
            double length = Math.Sqrt(d[r * 3] * d[r * 3] + d[r * 3 + 1] * d[r * 3 + 1] + d[r * 3 + 2] * d[r * 3 + 2]);
            if (length > 0.0)
            {
                for (int c = 0; c < 3; c++) { d[r * 3 + c] /= length; }
            }
        }
    }

    internal static void sa(iv.matrix3d* m) { Inverse(M(m), M(m)); }

    /// <summary>
    /// Transpose of the linear part; the translation stays.
    /// </summary>
    internal static void sb(iv.matrix3d* m)
    {
        double* d = M(m);
        for (int r = 0; r < 3; r++)
        {
            for (int c = r + 1; c < 3; c++)
            {
                double t = d[r * 3 + c];
                d[r * 3 + c] = d[c * 3 + r];
                d[c * 3 + r] = t;
            }
        }
    }

    internal static void sc(iv.matrix3d* m, iv.matrix3d* b) { Inverse(M(m), M(b)); }
    internal static void sd(iv.matrix3d* m, iv.matrix3d* a, iv.matrix3d* b) { Product(M(m), M(a), M(b)); }

    internal static void se(iv.matrix3d* m)
    {
        for (int r = 0; r < 4; r++) { M(m)[r * 3 + 2] = -M(m)[r * 3 + 2]; }
    }

    internal static void rz(iv.matrix3d* m, iv.matrix3d* b) { Product(M(m), M(m), M(b)); }
    internal static void ro(iv.matrix3d* m, double angle) { Rotation(M(m), 0, angle); }
    internal static void rp(iv.matrix3d* m, double angle) { Rotation(M(m), 1, angle); }
    internal static void rq(iv.matrix3d* m, double angle) { Rotation(M(m), 2, angle); }
    internal static void rr(iv.matrix3d* m, double angle) { Rotate(M(m), 0, angle); }
    internal static void rs(iv.matrix3d* m, double angle) { Rotate(M(m), 1, angle); }
    internal static void rt(iv.matrix3d* m, double angle) { Rotate(M(m), 2, angle); }

    /// <summary>
    /// A new, empty native map, with one reference that the caller owns.
    /// </summary>
    internal static iv.Map* pi() { return iv.CLIREX_API.New<iv.Map>(); }

    /// <summary>
    /// The native value as a .NET object of its own type.
    /// </summary>
    internal static object mf(iv.Variant* value) { return iv.CLIREX_API.Variant_Value(value); }
}
