/*
 * Tests that build splines from contours and then read them back. They walk the spline's contour
 * list and pick contours by index, read contour points and bezier knots through enumeration and
 * indexers, and check enumerator bounds. The Add helper puts items into a contour by passing its
 * m_Ptr to a native call. Disposal is checked on both splines and contours.
 */
using System;
using System.Collections.Generic;
using IV;
using Xunit;

namespace ivNet.Tests
{
    /// <summary>
    /// The class is unsafe because Add casts m_Ptr to an iv.RefSource pointer.
    /// </summary>
    public unsafe class SplineTests
    {
        /// <summary>
        /// Takes the item as object, so one helper adds both point3d values and bezier knots.
        /// </summary>
        private static void Add(splineContour3d contour, object item)
        {
            iv.CLIREX_API.splineContour3d_Add((iv.RefSource*)contour.m_Ptr, item);
        }

        [Fact]
        public void SplineIsBuiltFromContoursAndWalked()
        {
            var spline = new Spline3d();
            var linear = new linearContour3d();
            var bspline = new b_splineContour3d();
            Spline3d.Contour first = spline.New(linear);
            Spline3d.Contour second = spline.New(bspline);

            Assert.Equal(2u, spline.Contours.Count);
            var seen = new List<IntPtr>();
            // Contour pointers are cast to IntPtr so the list and Assert.Equal compare addresses
            // in the order the contours were added.
            foreach (Spline3d.Contour contour in spline.Contours) { seen.Add((IntPtr)contour.contour); }
            Assert.Equal(new[] { (IntPtr)first.contour, (IntPtr)second.contour }, seen);
            Assert.True(first.contour != second.contour);
            Assert.True(spline.GetContour(1).contour == second.contour);
            // With no index, GetContour returns the same contour as index 1, which is the last of
            // the two added.
            Assert.True(spline.GetContour().contour == second.contour);
            Assert.True(spline.GetContour(0).contour == first.contour);

            // The spline holds its own reference to each contour.
            linear.Dispose();
            Assert.Equal(2u, spline.Contours.Count);
            spline.Dispose();
            // bspline is disposed only after the spline, its second contour.
            Assert.Throws<ObjectDisposedException>(() => spline.GetContour());
            bspline.Dispose();
        }

        [Fact]
        public void PointsAndKnotsComeBackInOrder()
        {
            var points = new[] { new point3d(0, 0, 0), new point3d(1, 0, 0), new point3d(1, 1, 0) };
            var bspline = new b_splineContour3d();
            var linear = new linearContour3d();
            // Each point is added to both contours in the same order, so both must return them in
            // that order.
            foreach (point3d p in points) { Add(bspline, p); Add(linear, p); }

            Assert.Equal(points, new List<point3d>(bspline));
            Assert.Equal(points[2], bspline[2]);
            // The linear contour's items are compared as objects, and each equals the point added
            // at that position.
            Assert.Equal(new List<object> { points[0], points[1], points[2] }, new List<object>(linear));
            Assert.Equal(points[1], linear[1]);

            var bezier = new bezierContour3d();
            var knots = new[] {
                new bezierContour3dKNOT { v = points[0], t0 = points[1], t1 = points[2], _index = 0 },
                new bezierContour3dKNOT { v = points[2], t0 = points[0], t1 = points[1], _index = 1 } };
            foreach (bezierContour3dKNOT k in knots) { Add(bezier, k); }
            Assert.Equal(knots, new List<bezierContour3dKNOT>(bezier));
            Assert.Equal(knots[1], bezier[1]);

            bspline.Dispose();
            // After Dispose the indexer throws ObjectDisposedException instead of reading a value.
            Assert.Throws<ObjectDisposedException>(() => bspline[0]);
        }

        [Fact]
        public void ContourEnumeratorsThrowOutsideTheItems()
        {
            var bspline = new b_splineContour3d();
            Add(bspline, new point3d(5, 6, 7));
            IEnumerator<point3d> cursor = bspline.GetEnumerator();
            // Before the first MoveNext, Current throws IndexOutOfRangeException rather than
            // returning a default point. Past the last item it throws again.
            Assert.Throws<IndexOutOfRangeException>(() => cursor.Current);
            Assert.True(cursor.MoveNext());
            Assert.Equal(new point3d(5, 6, 7), cursor.Current);
            Assert.False(cursor.MoveNext());
            Assert.Throws<IndexOutOfRangeException>(() => cursor.Current);

            var spline = new Spline3d();
            IEnumerator<Spline3d.Contour> contours = spline.Contours.GetEnumerator();
            // On an empty spline, MoveNext returns false at once and Current still throws.
            Assert.False(contours.MoveNext());
            Assert.Throws<IndexOutOfRangeException>(() => contours.Current);
            Assert.False(new bezierContour3d().GetEnumerator().MoveNext());
        }
    }
}
