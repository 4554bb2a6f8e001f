/*
 * Collects cheque details, checks them, stores the cheque and prints it through a Crystal Reports
 * layout chosen by bank. On load the bank combo box is filled from Bank.get and the date is set to
 * today. Typing in the amount box keeps the amount-in-words box in step through NumbersToWords.
 * Saving builds a Checque from the form, opens an Instructions window and inserts the cheque. Only
 * when Insert returns a positive count does it export a PDF into a Reports folder under the
 * current directory and show the report modally in rptView. Cancel resets every input to its
 * starting state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using CheckPrint;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Microsoft.Win32;
using System.IO;

namespace CheckPrint
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The combo box shows each bank's Name and gives its ID as the selected value; index 0
            // makes the first listed bank the default choice.
            List<Bank> banks= new Bank().get();
            cboBank.ItemsSource = banks;
            cboBank.DisplayMemberPath = "Name";
            cboBank.SelectedValuePath = "ID";
            cboBank.SelectedIndex = 0;
            // Starting on today's date keeps the date field non-empty, so the first check in
            // btnSave_Click passes unless the user clears it.
            txtdate.SelectedDate = DateTime.Today;
            
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // Fields are checked in this order, and only the first empty or invalid one is reported.
            if (string.IsNullOrEmpty(txtdate.Text))

                   MessageBox.Show("Please select Date");

            else if (string.IsNullOrEmpty(txtPayee.Text))

                  MessageBox.Show("Please Enter Payee");



            else if (string.IsNullOrEmpty(txtAmount.Text))

               
                  MessageBox.Show("Please Enter Amount");

            else if (!decimal.TryParse(txtAmount.Text, out decimal amount))

                  MessageBox.Show("Please Enter a Valid Amount");

            else if (string.IsNullOrEmpty(cboBank.Text))

               
                  MessageBox.Show("Please Select Bank");


            else
            { 
            // amount is the value parsed by the TryParse check above; this branch runs only after
            // that check succeeded.
            Checque checq = new Checque();
            // Payee is stored in upper case, while the PDF file name below is built from the text
            // as typed.
            checq.Payee = txtPayee.Text.ToUpper();
            checq.Amount = amount;
            // The words come from the text box as it is shown, which txtAmount_KeyUp refills on
            // each key release, not from amount.
            checq.AmountinWords = txtAmountInWord.Text;
            checq.Bank = (cboBank.SelectedItem as Bank).ID; 
            // Slashes in the date picker's displayed text become hyphens, so the stored format
            // follows the picker's display culture.
            checq.Date =  txtdate.Text.Replace('/', '-'); 
            checq.AcOnly = chkPayeeonly.IsChecked.Value;
                // A new Instructions window opens without blocking on every save that passes the
                // checks, whether or not the insert then succeeds.
                Instructions instr = new Instructions();
                instr.Show();
                // The report engine takes a collection as its data source, so the single cheque is
                // wrapped in a one-item list.
                List<Checque> ChequeCollection=new List<Checque>();
                ChequeCollection.Add(checq);


                // A positive return from Insert counts as a successful save; anything else shows
                // the retry message and skips all report output.
                if (checq.Insert() > 0)
                {
                    MessageBox.Show("Successfully Saved");
                  
                  
                    // Reports is resolved against the process's current directory, which need not
                    // be the executable's folder.
                    string path = Directory.GetCurrentDirectory() + @"\Reports";

                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    // Characters that a file name cannot hold become "_", so the PDF stays in Reports.
                    string payeeName = string.Join("_", txtPayee.Text.Split(Path.GetInvalidFileNameChars()));

                   #region Report
                 
                // Each bank name is tested by its own if. Because the combo text holds one name at
                // a time, at most one block runs, and a name in none of the lists gets no PDF or
                // viewer. HBL and MeezanBank share the rptMeezanbank1 layout.
                if (cboBank.Text=="HBL")
                    {
                       
                        CheckPrint.Reports.rptMeezanbank1 rpt = new CheckPrint.Reports.rptMeezanbank1();
                        rpt.SetDataSource(ChequeCollection);
                        // The Amount parameter drops ".00" and appends "/-": an amount parsed from
                        // "1500.00" prints as "1500/-", while 1500.50 stays "1500.50/-".
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "") + "/-"));
                        // The ddMMyyHHmmss stamp keeps files apart to the second. A payee typed as
                        // "A/B" gives a file name of "A_B", a space, that stamp and ".pdf".
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
          
                        // ShowDialog blocks the save handler until the viewer is closed.
                        rptv.ShowDialog();

                    }


                    if (cboBank.Text == "SilkBank"||cboBank.Text == "ABL")
                    {

                        CheckPrint.Reports.rptSilkBank1 rpt = new CheckPrint.Reports.rptSilkBank1();
                        rpt.SetDataSource(ChequeCollection);
                        // This layout, like the DIB and UBL ones, forces A4 paper; the HBL, HMB
                        // and MeezanBank layouts keep their own paper setting.
                        rpt.PrintOptions.PaperSize = PaperSize.PaperA4;
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "")+"/-"));
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
      
                        rptv.ShowDialog();

                    }


                    if (cboBank.Text == "HMB")
                    {
                       
                        CheckPrint.Reports.rptCheque1 rpt = new CheckPrint.Reports.rptCheque1();
                        rpt.SetDataSource(ChequeCollection);
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "") + "/-"));
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
                 
                      
                        rptv.ShowDialog();

                    }

                    if (cboBank.Text == "MeezanBank")
                    {

                        CheckPrint.Reports.rptMeezanbank1 rpt = new CheckPrint.Reports.rptMeezanbank1();
                        rpt.SetDataSource(ChequeCollection);
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "") + "/-"));
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
                   
                        rptv.ShowDialog();


                    }

                    // These four banks share the rptDIB1 layout.
                    if (cboBank.Text == "DIB"||cboBank.Text == "MCB" || cboBank.Text == "Standard Charterd Bank" || cboBank.Text == "BOP")
                    {

                        CheckPrint.Reports.rptDIB1 rpt = new CheckPrint.Reports.rptDIB1();
                        rpt.SetDataSource(ChequeCollection);
                        rpt.PrintOptions.PaperSize = PaperSize.PaperA4;
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "") + "/-"));
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
         
                        rptv.ShowDialog();


                    }

                    // Both UBL and the catch-all Others entry use rptUBL.
                    if (cboBank.Text == "UBL" || cboBank.Text == "Others")
                    {

                        CheckPrint.Reports.rptUBL rpt = new CheckPrint.Reports.rptUBL();
                        rpt.SetDataSource(ChequeCollection);
                        rpt.PrintOptions.PaperSize = PaperSize.PaperA4;
                        rpt.SetParameterValue("Amount", (checq.Amount.ToString().Replace(".00", "") + "/-"));
                        string savefile = path + @"\" + payeeName + " " + DateTime.Now.ToString("ddMMyyHHmmss") + ".pdf";
                        rpt.ExportToDisk(ExportFormatType.PortableDocFormat, savefile);
                        rptView rptv = new rptView(rpt);
                        
                        rptv.ShowDialog();


                    }

                }
                else
                   MessageBox.Show("Not Saved Try Again");

                 #endregion
               
            }
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // The amount is converted on each key release, so the words follow every edit,
            // deletions included; the conversion rule is in NumbersToWords.
            txtAmountInWord.Text = NumbersToWords.changeToWords(txtAmount.Text);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting the date to today rather than clearing it matches the Window_Loaded default.
            // The empty bank text makes the next save ask for a bank until one is chosen.
            txtAmount.Text = "";
            txtAmountInWord.Text = "";
            txtdate.SelectedDate = DateTime.Today;
            txtPayee.Text = "";
            cboBank.Text = "";
            chkPayeeonly.IsChecked = false;
        
            

        }

        private void cboBank_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void txtAmountInWord_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
    }
}
