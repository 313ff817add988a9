/*
 * Reads metadata through the MetaClass reader. The entries are written straight into the owner's
 * native map, then fetched by key, through TryGetValue and by enumeration. Reads are also checked
 * after the owner or the reader is disposed.
 */
using System;
using System.Collections.Generic;
using IV;
using Xunit;

namespace ivNet.Tests
{
    public unsafe class MetadataTests
    {
        private static Cylinder3d WithMetadata()
        {
            var shape = new Cylinder3d();
            // Writes a string, a double and a point, so the reader must turn values of three kinds
            // back into .NET objects.
            iv.Map* map = iv.CLIREX_API.RefSource_GetMetadata((iv.RefSource*)shape.m_Ptr);
            iv.CLIREX_API.Map_Set(map, "author", "Ann");
            iv.CLIREX_API.Map_Set(map, "weight", 2.5);
            iv.CLIREX_API.Map_Set(map, "origin", new point3d(1, 2, 3));
            return shape;
        }

        [Fact]
        public void MetadataIsReadByKeyAndInOrder()
        {
            Cylinder3d shape = WithMetadata();
            ivRefSource.MetaClass meta = shape.Metadata;

            Assert.Equal("Ann", meta["author"]);
            object weight;
            Assert.True(meta.TryGetValue("weight", out weight));
            Assert.Equal(2.5, weight);
            // Enumeration yields the entries in insertion order, each value as its own .NET type.
            var pairs = new List<KeyValuePair<string, object>>(meta);
            Assert.Equal(new[] {
                new KeyValuePair<string, object>("author", "Ann"),
                new KeyValuePair<string, object>("weight", 2.5),
                new KeyValuePair<string, object>("origin", new point3d(1, 2, 3)) }, pairs);

            // The map outlives its owner while the MetaClass holds it.
            shape.Dispose();
            Assert.Equal(new point3d(1, 2, 3), meta["origin"]);
            meta.Dispose();
        }

        [Fact]
        public void MissingAndNullKeys()
        {
            Cylinder3d shape = WithMetadata();
            ivRefSource.MetaClass meta = shape.Metadata;
            object value = "stale";
            Assert.Null(meta["nothing"]);
            // A miss gives null from the indexer, and TryGetValue overwrites the stale out value
            // with null.
            Assert.False(meta.TryGetValue("nothing", out value));
            Assert.Null(value);
            Assert.Throws<ArgumentNullException>(() => meta[null]);
            Assert.Throws<ArgumentNullException>(() => meta.TryGetValue(null, out value));

            // A MetaClass made without an owner reads as an empty map.
            using (var empty = new ivRefSource.MetaClass())
            {
                Assert.Empty(empty);
                Assert.Null(empty["author"]);
            }
            shape.Dispose();
        }

        [Fact]
        public void TryGetValueAfterDisposeAnswersFalse()
        {
            Cylinder3d shape = WithMetadata();
            ivRefSource.MetaClass meta = shape.Metadata;
            meta.Dispose();
            meta.Dispose();
            object value;
            // A disposed reader answers false and null instead of throwing, unlike the disposed
            // wrappers in the core tests.
            Assert.False(meta.TryGetValue("author", out value));
            Assert.Null(value);
            // A new reader still finds the owner's map.
            Assert.Equal("Ann", shape.Metadata["author"]);
            shape.Dispose();
        }
    }
}
