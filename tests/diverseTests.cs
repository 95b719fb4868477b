/*
 * Tests diverse's static translation helpers: lookup through traducere, the misses it records in
 * traduceri_lipsa, existaTraduceri, and saving and loading the table under external storage. Each
 * test sets diverse's shared static fields itself instead of relying on state left by earlier
 * tests.
 */
using System;
using System.IO;
using System.Linq;
using SolnoVia.caltarex;
using Xunit;

namespace SolnoVia.Tests
{
    public class diverseTests
    {
        static obiecteTraduceri Traduceri(params string[] pairs)
        {
            // Pairs alternate original and translation, so ("poza", "Picture", "poza", "Photo")
            // gives two entries; integer halving drops an odd last string.
            return new obiecteTraduceri { traduceri = Enumerable.Range(0, pairs.Length / 2).Select(i => new obiectTraducere { textOriginal = pairs[2 * i], textTradus = pairs[2 * i + 1] }).ToArray() };
        }

        [Fact]
        public void TraducereFindsTheFirstExactMatchAndRecordsEachMiss()
        {
            diverse.traduceri_lipsa.Clear();
            foreach (var none in new[] { null, new obiecteTraduceri(), Traduceri() })
            {
                diverse.traduceri = none;
                Assert.Equal("poza", diverse.traducere("poza"));
            }
            diverse.traduceri = Traduceri("poza", "Picture", "poza", "Photo");
            Assert.Equal("Picture", diverse.traducere("poza"));
            Assert.Equal("Poza", diverse.traducere("Poza"));
            Assert.Equal("Poza", diverse.traducere("Poza"));
            // Each of the three empty cases misses "poza". "Poza" misses twice because matching is
            // exact and repeated misses are recorded. The hit on "poza" adds nothing.
            Assert.Equal(new[] { "poza", "poza", "poza", "Poza", "Poza" }, diverse.traduceri_lipsa);
        }

        [Fact]
        public void ExistaTraduceriOnlyForANonEmptyArray()
        {
            foreach (var none in new[] { null, new obiecteTraduceri(), Traduceri() })
            {
                diverse.traduceri = none;
                Assert.False(diverse.existaTraduceri());
            }
            diverse.traduceri = Traduceri("poza", "Picture");
            Assert.True(diverse.existaTraduceri());
        }

        [Fact]
        public void SaveAndLoadTranslations()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // EXTERNAL_STORAGE points the storage directory at a fresh temp folder, so no saved
            // file exists yet and loading returns the empty string.
            Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", folder);
            Assert.Equal("", diverse.IncarcaTraduceriLocal());

            diverse.traduceri = Traduceri("poza", "Picture", "Inapoi", "Back");
            Assert.Equal("OK", diverse.SalvareTraduceri());
            diverse.traduceri = null;
            Assert.Equal("OK", diverse.IncarcaTraduceriLocal());
            Assert.Equal(new[] { "poza", "Picture", "Inapoi", "Back" }, diverse.traduceri.traduceri.SelectMany(t => new[] { t.textOriginal, t.textTradus }));

            var kept = diverse.traduceri;
            // A truncated document makes the load return something other than OK and leave the
            // table loaded earlier in place.
            File.WriteAllText(Path.Combine(folder, "tellario_traduceri.xml"), "<obiecteTraduceri");
            Assert.NotEqual("OK", diverse.IncarcaTraduceriLocal());
            Assert.Same(kept, diverse.traduceri);
            Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", null);
        }
    }
}
