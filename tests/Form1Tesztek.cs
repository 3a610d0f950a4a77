using System;
using System.Windows.Forms;
using Xunit;
using static Felolvaso.Tests.Ablak;

namespace Felolvaso.Tests
{
    public class Form1Tesztek
    {
        [Fact]
        public void Indulas_konyv_nelkul_utmutatot_mutat_es_uj_honapban_keretet_ad()
        {
            Kulon(() =>
            {
                Beallit("sub", "titkos", "hang", "en-GB-AdaMultilingualNeural", "honap", "13", "kar_m", "7");
                Futtat(() =>
                {
                Assert.StartsWith("A program használatához szükség van egy Microsoft Azure fiókra.", Vezerlo("tartalom").Text);
                Assert.Equal("titkos", Vezerlo("azure_kod").Text);
                Assert.Equal("en-GB-AdaMultilingualNeural", Vezerlo("hangok").Text);
                Assert.Equal("500000", Vezerlo("karakt_maradt").Text);
                return true;
                });
                Assert.Equal(DateTime.Now.Month.ToString(), Beallitas("honap"));
                Assert.Empty(uzenetek);
            });
        }
    }
}
