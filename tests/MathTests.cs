/*
 * Checks the value types: ColorValue RGBA packing, AABox size, ElementId operators and parsing,
 * Vector3 arithmetic, and Matrix4 products with translation kept in column 3.
 */
using PellaRel.Platform;
using Xunit;

namespace PellaRel.Tests
{
    public class MathTests
    {
        [Fact]
        public void ColorPacksIntoRgbaWithRedInTheLowByte()
        {
            // RED packs to 0xFF0000FF: red in the low byte and alpha in the high byte. The uint
            // cast makes the types of both sides match.
            Assert.Equal(0xFF0000FF, (uint)ColorValue.RED.ToRGBA());
            // Blue 1.0 fills bits 16 to 23, and alpha 0.5 gives 0x7F. 0.5 × 255 = 127.5 comes out
            // as 127, so the fraction is dropped.
            Assert.Equal(0x7FFF0000, new ColorValue(0.0f, 0.0f, 1.0f, 0.5f).ToRGBA());
            Assert.Equal(0x7F, new ColorValue(0.5f, 0.0f, 0.0f, 0.0f).ToRGBA());
        }

        [Fact]
        public void BoxSizeIsMaxLessMin()
        {
            // (4-1, 6-2, 8-3) = (3, 4, 5).
            Vector3 size = new AABox(new Vector3(1, 2, 3), new Vector3(4, 6, 8)).Size();
            Assert.Equal(new[] { 3.0, 4.0, 5.0 }, new[] { size.X, size.Y, size.Z });
        }

        [Fact]
        public void ElementIdArithmeticComparesAndParses()
        {
            ElementId id = ElementId.Parse("41");
            ElementId alias = id;
            // Post-increment yields 41 and leaves id at 42, while alias, copied earlier, still
            // reads 41.
            Assert.Equal(41, (id++).AsInt());
            Assert.Equal(42, id.AsInt());
            Assert.Equal(41, alias.AsInt());
            // Equality is by value, and adding 3 does not change id.
            Assert.True(id + 3 == new ElementId(45));
            Assert.Equal(42, id.AsInt());
            Assert.True(new ElementId(1) < new ElementId(2));
            // Subtracting from InvalidId is allowed and yields -1.
            Assert.Equal(-1, (ElementId.InvalidId - 1).AsInt());
            Assert.False(ElementId.InvalidId.IsValid());
            // Comparing with null through == or != answers without throwing.
            Assert.False(id == null);
            Assert.True(id != null);
        }

        [Fact]
        public void VectorOperatorsActPerComponent()
        {
            // (2, 3, 4) × 2 = (4, 6, 8), then minus (0, 0, 1) gives (4, 6, 7).
            Vector3 v = (new Vector3(1, 2, 3) + new Vector3(1, 1, 1)) * 2 - new Vector3(0, 0, 1);
            Assert.Equal(new[] { 4.0, 6.0, 7.0 }, new[] { v.X, v.Y, v.Z });
            Vector3 n = -v;
            Assert.Equal(-4.0, n.X);
        }

        [Fact]
        public void TranslationTimesScaleKeepsTheTranslation()
        {
            Matrix4 translate = Identity();
            translate.m[0, 3] = 5; translate.m[1, 3] = 6; translate.m[2, 3] = 7;
            Matrix4 scale = Identity();
            scale.m[0, 0] = 2; scale.m[1, 1] = 3; scale.m[2, 2] = 4;

            // With the translation in column 3, translate × scale keeps (5, 6, 7), since scale's
            // last column is (0, 0, 0, 1). The diagonal keeps the scale values.
            Matrix4 product = translate * scale;
            Vector3 t = product.GetTranslation();
            Assert.Equal(new[] { 5.0, 6.0, 7.0 }, new[] { t.X, t.Y, t.Z });
            Assert.Equal(3.0, product.m[1, 1]);

            // scale × translate scales the translation: 2·5, 3·6, 4·7 = (10, 18, 28).
            Vector3 scaled = (scale * translate).GetTranslation();
            Assert.Equal(new[] { 10.0, 18.0, 28.0 }, new[] { scaled.X, scaled.Y, scaled.Z });
        }

        /// <summary>
        /// Sets the four diagonal entries of a fresh Matrix4 to 1.
        /// </summary>
        private static Matrix4 Identity()
        {
            Matrix4 m = new Matrix4();
            for (int i = 0; i < 4; i++) m.m[i, i] = 1;
            return m;
        }
    }
}
