/*
 * Checks the lifetime rules of the wrappers. Disposing is repeatable, but any later use throws.
 * Equality compares native objects, and each wrapper keeps its own native reference. The lookup
 * from a native pointer back to its wrapper forgets disposed wrappers, and settings classes report
 * whether they import or export.
 */
using System;
using IV;
using Xunit;

namespace ivNet.Tests
{
    public unsafe class CoreTests
    {
        [Fact]
        public void DisposedObjectThrowsOnUse()
        {
            var buffer = new Buffer3d(IV.ValueType.TYPE_DOUBLE);
            var other = new Buffer3d(IV.ValueType.TYPE_DOUBLE);
            buffer.Dispose();
            // A second Dispose must not throw; only later use does.
            buffer.Dispose();
            Assert.Throws<ObjectDisposedException>(() => buffer.Equals(other));
            // Equals throws whichever side is disposed, not only when the receiver is.
            Assert.Throws<ObjectDisposedException>(() => other.Equals(buffer));
            Assert.Throws<ObjectDisposedException>(() => buffer.Metadata);
            other.Dispose();
        }

        [Fact]
        public void EqualsComparesNativeIdentityAndEachWrapperHoldsItsOwnReference()
        {
            var first = new Buffer3d(IV.ValueType.TYPE_FLOAT);
            // Wraps the same native pointer as first, so the two distinct wrappers are expected to
            // compare equal.
            var second = new Buffer3d(first.NativePointer(), true);
            var unrelated = new Buffer3d(IV.ValueType.TYPE_FLOAT);

            Assert.True(first.Equals(second));
            Assert.False(first.Equals(unrelated));
            Assert.False(first.Equals((ivRefSource)null));

            first.Dispose();
            // The second wrapper's reference keeps the native object alive.
            Assert.True(second.Equals(second));
            Assert.Empty(second.Metadata);
            second.Dispose();
            unrelated.Dispose();
        }

        [Fact]
        public void GlobFindsLiveWrapperButNotDisposedOne()
        {
            var scene = new Space3d();
            iv.Unknown* native = (iv.Unknown*)scene.NativePointer();
            // get3d maps the native pointer back to the very wrapper instance, not to a new one.
            Assert.Same(scene, Glob.get3d(native));

            scene.Dispose();
            // After Dispose the lookup gives null rather than the dead wrapper.
            Assert.Null(Glob.get3d(native));
        }

        [Fact]
        public void SettingsReportImportOrExport()
        {
            Assert.True(new ISettingsFBX().IsImport());
            Assert.False(new ISettingsFBX().IsExport());
            Assert.True(new ESettingsIV3D().IsExport());
            Assert.False(new ESettingsIV3D().IsImport());
            Assert.True(new ISettingSTL().IsImport());
            Assert.True(new ESettingsVRML().IsExport());
        }

        [Fact]
        public void TextureFolderReadsEmptyWhenNull()
        {
            var settings = new ESettingsIV3D();
            settings.TextureFolder = "textures";
            Assert.Equal("textures", settings.TextureFolder);
            settings.TextureFolder = null;
            // Null is kept as no folder and reads back as an empty string.
            Assert.Equal("", settings.TextureFolder);
            settings.TextureFolder = "textures";
            settings.Dispose();
            // After Dispose the property still answers, with an empty string instead of throwing.
            Assert.Equal("", settings.TextureFolder);
        }
    }
}
