/*
 * Drives the scene's typed list views. Animations are created and inserted at given places, and
 * lists filled through the engine are read by index and by enumeration. Items are then removed or
 * cleared. The views read through to the scene, so they throw once it is disposed, while shared
 * items stay alive in a scene that still holds them.
 */
using System;
using System.Collections.Generic;
using IV;
using Xunit;

namespace ivNet.Tests
{
    public unsafe class SceneTests
    {
        [Fact]
        public void AnimationsAreCreatedInsertedWalkedAndRemoved()
        {
            var scene = new Space3d();
            GlobalSequence first = scene.CreateAnimation();
            // CreateAnimation puts the new sequence at the front, so the later one reads at index
            // 0.
            GlobalSequence second = scene.CreateAnimation(eAnimationType.ANIMATION_ANIMATION);

            Assert.Equal(2, scene.Animations.Count);
            Assert.Same(second, scene.Animations[0]);
            Assert.Same(first, scene.Animations[1]);
            var seen = new List<GlobalSequence>();
            foreach (GlobalSequence sequence in scene.Animations) { seen.Add(sequence); }
            Assert.Equal(new[] { second, first }, seen);

            var other = new Space3d();
            GlobalSequence own = other.CreateAnimation();
            // Inserting first at index 1 into [own] gives [own, first]. Inserting second with no
            // index puts it at the front: [second, own, first].
            other.InsertAnimation(first, 1);
            other.InsertAnimation(second);
            Assert.Equal(new[] { second, own, first }, other.Animations);

            scene.Animations.RemoveAt(0);
            Assert.Equal(1, scene.Animations.Count);
            Assert.Same(first, scene.Animations[0]);
            scene.Animations.Clear();
            Assert.Equal(0, scene.Animations.Count);

            // The other scene's list keeps its own references.
            scene.Dispose();
            Assert.Same(first, other.Animations[2]);
            other.Dispose();
        }

        [Fact]
        public void FavouriteIsCopiedFromOneSceneIntoAnother()
        {
            var source = new Space3d();
            var target = new Space3d();
            iv.Favorite3d* native = iv.CLIREX_API.New<iv.Favorite3d>();
            iv.CLIREX_API.Space3d_Insert(source.NativePointer(), iv.Space3d._LIST.FAVORITES, (iv.Unknown*)native, -1);
            // Drops the reference from New, so from here on only the scenes keep the favourite
            // reachable.
            iv.CLIREX_API.RefSource_Release((iv.RefSource*)native);

            Favorite3d favorite = source.Favorites[0];
            target.InsertFavourite(favorite);
            source.Dispose();

            Assert.Equal(1, target.Favorites.Count);
            // The target gives back the same wrapper that was read from the source, even after the
            // source is gone.
            Assert.Same(favorite, target.Favorites[0]);
            target.Favorites.Clear();
            Assert.Equal(0, target.Favorites.Count);
            target.Dispose();
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void EngineListsAreReadRemovedAndCleared(int kind)
        {
            // Kinds other than MATERIALS and VIEWPORTS are read through Layers in the branch
            // below.
            var list = (iv.Space3d._LIST)kind;
            var scene = new Space3d();
            var items = new List<IntPtr>();
            for (int i = 0; i < 3; i++)
            {
                iv.RefSource* native = iv.CLIREX_API.New<iv.RefSource>();
                // Inserting at index i for i = 0, 1, 2 appends each item, so the list order
                // matches items.
                iv.CLIREX_API.Space3d_Insert(scene.NativePointer(), list, (iv.Unknown*)native, i);
                iv.CLIREX_API.RefSource_Release(native);
                items.Add((IntPtr)native);
            }
            // A list is a view that reads through to the scene, so one view serves every step.
            IEnumerable<ivRefSource> view;
            Action<int> removeAt;
            Action clear;
            if (list == iv.Space3d._LIST.MATERIALS) { var l = scene.Materials; view = l; removeAt = l.RemoveAt; clear = l.Clear; }
            else if (list == iv.Space3d._LIST.VIEWPORTS) { var l = scene.Viewports; view = l; removeAt = l.RemoveAt; clear = l.Clear; }
            else { var l = scene.Layers; view = l; removeAt = l.RemoveAt; clear = l.Clear; }

            var seen = new List<IntPtr>();
            // Items are compared by native pointer, which is what the test recorded at insertion.
            foreach (ivRefSource item in view) { seen.Add((IntPtr)item.m_Ptr); }
            Assert.Equal(items, seen);

            removeAt(1);
            seen.Clear();
            foreach (ivRefSource item in view) { seen.Add((IntPtr)item.m_Ptr); }
            // Removing index 1 drops the middle item and closes the gap.
            Assert.Equal(new[] { items[0], items[2] }, seen);

            clear();
            Assert.Empty(view);
            scene.Dispose();
        }

        [Fact]
        public void ListOfDisposedSceneThrows()
        {
            var scene = new Space3d();
            // Views taken before Dispose still refer to the scene and throw once it is gone.
            Space3d.ArrayMaterials materials = scene.Materials;
            Space3d.ArrayAnimations animations = scene.Animations;
            scene.Dispose();
            Assert.Throws<ObjectDisposedException>(() => materials.Count);
            Assert.Throws<ObjectDisposedException>(() => animations.Clear());
            Assert.Throws<ObjectDisposedException>(() => scene.CreateAnimation());
        }

        [Fact]
        public void EnumeratorCurrentThrowsBeforeFirstAndPastEnd()
        {
            var scene = new Space3d();
            GlobalSequence only = scene.CreateAnimation();
            IEnumerator<GlobalSequence> cursor = scene.Animations.GetEnumerator();
            // Before the first MoveNext, Current throws IndexOutOfRangeException rather than
            // giving a default value.
            Assert.Throws<IndexOutOfRangeException>(() => cursor.Current);
            Assert.True(cursor.MoveNext());
            Assert.Same(only, cursor.Current);
            Assert.False(cursor.MoveNext());
            Assert.Throws<IndexOutOfRangeException>(() => cursor.Current);
            // Reset rewinds the cursor, so the single item is read again.
            cursor.Reset();
            Assert.True(cursor.MoveNext());
            // A new scene has no layers, so the first MoveNext already answers false.
            Assert.False(scene.Layers.GetEnumerator().MoveNext());
            scene.Dispose();
        }
    }
}
