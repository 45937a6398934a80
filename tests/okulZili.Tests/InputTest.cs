using System.Windows.Forms;
using Xunit;

namespace okulZili.Tests
{
    // Girişler: 1-4. girişlerin müziği ve önceliği
    public class InputTest : ProgramTest
    {
        private static void choose(mainForm form, string music1, string music2, string music3, string music4)
        {
            field<ComboBox>(form, "cbInputMusic1").Text = music1;
            field<ComboBox>(form, "cbInputMusic2").Text = music2;
            field<ComboBox>(form, "cbInputMusic3").Text = music3;
            field<ComboBox>(form, "cbInputMusic4").Text = music4;
        }

        [Fact]
        public void InputsAreSavedComeBackAndSwapATakenPriority()
        {
            addAudioFile("zil.wav", "00:00:01");
            addAudioFile("marş.wav", "00:00:01");
            using (mainForm form = new mainForm())
            {
                form.Show();
                choose(form, "zil.wav", "marş.wav", "zil.wav", "marş.wav");
                for (int i = 1; i <= 4; i++)
                    field<ComboBox>(form, "cbInputPriorty" + i).Text = i.ToString();
                click(form, "btnSaveInput_Click");
            }
            using (mainForm form = new mainForm())
            {
                form.Show();
                Assert.Equal("marş.wav", field<ComboBox>(form, "cbInputMusic2").Text);
                Assert.Equal("3", field<ComboBox>(form, "cbInputPriorty3").Text);
                field<ComboBox>(form, "cbInputPriorty1").Text = "3";
                Assert.Equal("1", field<ComboBox>(form, "cbInputPriorty3").Text);
                click(form, "btnSaveInput_Click");
            }

            Assert.Equal(new[] { "Veri kaydetme işlem başarılı olmuştur.", "Veri kaydetme işlem başarılı olmuştur." }, messages);
            Assert.Equal(new[] { "1|zil.wav|3", "2|marş.wav|2", "3|zil.wav|1", "4|marş.wav|4" }, rows("select inputNumber, music, priorty from control_input order by inputNumber"));
        }

        [Fact]
        public void SaveAsksForEachMissingPriority()
        {
            using (mainForm form = new mainForm())
            {
                form.Show();
                click(form, "btnSaveInput_Click");
                field<ComboBox>(form, "cbInputPriorty1").Text = "1";
                field<ComboBox>(form, "cbInputPriorty2").Text = "2";
                click(form, "btnSaveInput_Click");
            }
            Assert.Equal(new[] { "1. giriş için müzik seçiniz!", "2. giriş için müzik seçiniz!", "3. giriş için müzik seçiniz!", "4. giriş için müzik seçiniz!", "1. giriş için öncelik seçiniz!",
                "1. giriş için müzik seçiniz!", "2. giriş için müzik seçiniz!", "3. giriş için müzik seçiniz!", "4. giriş için müzik seçiniz!", "3. giriş için öncelik seçiniz!" }, messages);
            Assert.Empty(rows("select * from control_input"));
        }
    }
}
