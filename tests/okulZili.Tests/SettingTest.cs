/*
 * Checks that the yazKisSaatAyari form stores the chosen option and shows it again: save opens a
 * form, checks one radio button and fires the save handler, and shownAsSummer opens a fresh form
 * and reports which button it loaded.
 */
using System.Windows.Forms;
using Xunit;

namespace okulZili.Tests
{
    // Ayarlar: Yaz Kış Saati Ayarı
    public class SettingTest : ProgramTest
    {
        private void save(bool summer)
        {
            using (yazKisSaatAyari form = new yazKisSaatAyari())
            {
                form.Show();
                (summer ? field<RadioButton>(form, "rbYazSaati") : field<RadioButton>(form, "rbKisSaati")).Checked = true;
                click(form, "btnKaydet_Click");
            }
        }

        private bool shownAsSummer()
        {
            using (yazKisSaatAyari form = new yazKisSaatAyari())
            {
                form.Show();
                // Exactly one button must be checked, so the summer button alone gives the answer.
                Assert.NotEqual(field<RadioButton>(form, "rbYazSaati").Checked, field<RadioButton>(form, "rbKisSaati").Checked);
                return field<RadioButton>(form, "rbYazSaati").Checked;
            }
        }

        [Fact]
        public void TheChoiceIsStoredInOneRowAndShownAgain()
        {
            new okulZili.adapter.baseAdap().testDatabese();
            Assert.False(shownAsSummer());
            save(true);
            Assert.True(shownAsSummer());
            // One row of type 1 holds the choice; the second save changes its value from 1 to 0
            // instead of adding a row.
            Assert.Equal(new[] { "1|1" }, rows("select type, value from setting"));
            save(false);
            Assert.False(shownAsSummer());
            Assert.Equal(new[] { "1|0" }, rows("select type, value from setting"));
            Assert.Equal(new[] { "İşlem başarı ile tamamlandı.", "İşlem başarı ile tamamlandı." }, messages);
        }
    }
}
