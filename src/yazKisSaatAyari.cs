/*
 * A form that lets the user choose summer or winter time and stores the choice in the setting
 * table. The load handler reads the saved value to set the radio buttons, and the save button
 * writes it back.
 */
using System;
using System.Windows.Forms;
using okulZili.dto;

namespace okulZili
{
    public partial class yazKisSaatAyari : Form
    {
        //setting tablosunda yaz/kış saati ayarının tipi; değer "1" yaz saati, "0" kış saati
        public const int settingType = 1;

        public yazKisSaatAyari()
        {
            InitializeComponent();
        }

        private void yazKisSaatAyari_Load(object sender, EventArgs e)
        {
            okulZili.adapter.settingAdap adap = new okulZili.adapter.settingAdap();
            // Any value other than "1" selects winter time.
            rbYazSaati.Checked = adap.getData(settingType).value == "1";
            // Setting the second button explicitly keeps exactly one option checked.
            rbKisSaati.Checked = !rbYazSaati.Checked;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            settingDto dto = new settingDto();
            dto.type = settingType;
            dto.value = rbYazSaati.Checked ? "1" : "0";
            okulZili.adapter.settingAdap adap = new okulZili.adapter.settingAdap();
            adap.saveData(dto);
            // The message appears only after saveData returns, so an exception there skips it.
            MessageBox.Show("İşlem başarı ile tamamlandı.");
        }
    }
}
