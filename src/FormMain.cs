using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Microsoft.Win32;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors; 
using DevExpress.XtraEditors.Controls; 

namespace MelriTor 
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        System.ComponentModel.IContainer components = null;

        public FormMain(string file)
        {
            InitializeComponent();
            // The culture is set after InitializeComponent, so it affects only text produced from
            // here on, including the load error below.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr");
            // Both sides are evaluated with the non-short-circuit &, but the comparison with ""
            // cannot throw on null, so the result matches &&.
            if ((file != null)&(file!=""))
            {
                try
                {
                    spreadsheetBarController1.SpreadsheetControl.LoadDocument(file);
                }
                catch (System.Exception hata)
                {
                    // The chosen button is ignored; every choice just leaves the form open with an
                    // empty document.
                    MessageBox.Show(hata.ToString(), "Hata Oluştu!", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
                }
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {

            //Mevcut Exlerin Tercihe göre açılması
            try
            {
                // Writing under HKEY_CLASSES_ROOT may need elevated rights; any failure is
                // swallowed so the form still opens without the association.
                RegistryKey key = Registry.ClassesRoot.CreateSubKey(".xls");
                //Eğer proqramın görsel işaretine erişiyorsa lütfen proqram görseline erişemiyor bölümünü silin.
                key.SetValue(null, "ExcelDosyasi.xls"); //dosyaların ilk önce kod ile arattırlır bu programın dosya imzası buradan ataması yapılır.   
                key.Close();

                //proqram görseline erişemiyor
                RegistryKey fileKey = Registry.ClassesRoot.CreateSubKey("ExcelDosyasi.xls"); //dosyanın ismi standart olarak veriliyor
                RegistryKey iconKey = fileKey.CreateSubKey("DefaultIcon");
                iconKey.SetValue(null, Application.StartupPath + "\\excel.ico"); //proqramı icon ayarlanvbiliyor.
                iconKey.Close();
                // The command runs this executable with the opened file as its quoted argument;
                // "%1" is filled in by the shell, and it reaches the constructor as the file to
                // load.
                RegistryKey commandKey = fileKey.CreateSubKey(@"shell\open\command");
                commandKey.SetValue(null, "\"" + Application.ExecutablePath + "\" \"%1\""); //proqram kayıtlı olarak sistem de çalıştırılıyor
                commandKey.Close();
                fileKey.Close();
            }
            catch { }
            
            //2010Excel dosyaları
            try
            {
                // Same association as for .xls, under its own ProgID, so both extensions open in
                // this program with the same icon.
                RegistryKey key_ = Registry.ClassesRoot.CreateSubKey(".xlsx");
                //Eğer proqramın görsel işaretine erişiyorsa lütfen proqram görseline erişemiyor bölümünü silin.
                key_.SetValue(null, "ExcelDosyasi2010.xlsx");
                key_.Close();

                //proqram görseline erişemiyor
                RegistryKey fileKey_ = Registry.ClassesRoot.CreateSubKey("ExcelDosyasi2010.xlsx"); //dosyanın ismi standart olarak veriliyor
                RegistryKey iconKey_ = fileKey_.CreateSubKey("DefaultIcon");
                iconKey_.SetValue(null, Application.StartupPath + "\\excel.ico"); //proqramı icon ayarlanvbiliyor.
                iconKey_.Close();
                RegistryKey commandKey_ = fileKey_.CreateSubKey(@"shell\open\command");
                commandKey_.SetValue(null, "\"" + Application.ExecutablePath + "\" \"%1\""); //proqram kayıtlı olarak sistem de çalıştırılıyor
                commandKey_.Close();
                fileKey_.Close();
            }
            catch{}
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
             // Only an explicit No cancels closing; this also runs when Windows shuts down.
             if (MessageBox.Show("Programdan Çıkılsın mı ?", "Dikkat Kapanıyor.!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
             {
                 e.Cancel = true;
             }          
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
