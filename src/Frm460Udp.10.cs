using TALVEBEX;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
    public partial class Frm460Udp : CCSkinMain
    {
        #region 控件句柄
        /// <summary>
        /// Delegate types for marshalling control reads and writes onto the UI thread through
        /// Invoke; a control must only be touched from the thread that created it, so background
        /// UDP and serial handlers route through these signatures.
        /// </summary>
        private delegate void DelegateAsCheckBoxCheckedEnabled2TextBox(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2);
        private delegate void DelegateAsCheckBoxCheckedEnabledTextBox(CheckBox checkBoxName, TextBox textBoxName);
        private delegate void DeleagteChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName);
        private delegate void DelegateCheckedBoxAndCheckBox(CheckBox cName, CheckBox asName);
        private delegate void DelegateReversePanelVisiable(Panel Name);
        private delegate void DelegateReverseLabelText(Label Name);
        private delegate void DelegateButtonText(Button Name, string Str);
        private delegate void ChangeComboBoxSelectedIndex(ComboBox Name, int Index);
        /// <summary>
        /// Reader delegates return a value, so they suit the synchronous Invoke, which blocks the
        /// calling thread until the UI thread has run the call and hands back its result.
        /// </summary>
        private delegate int DelegateReadComboBoxSelectedIndex(ComboBox Name);
        private delegate int DelegateReadTaControlSelectedIndex(TabControl Name);
        private delegate string DelegateReadComboBoxText(ComboBox Name);
        private delegate void DelegateClearComboBoxItem(ComboBox Name);
        private delegate void ChangeComboBoxText(ComboBox Name, string Data);
        private delegate void ChangeCheckBoxChecked(CheckBox Name, bool State);
        private delegate void ChangeCheckBoxEnabled(CheckBox Name, bool State);
        private delegate void DelegateProgressBarValue(ProgressBar name, int value);
        private delegate void DelegateProgressBarBool(ProgressBar name, bool state);
        private delegate void ChangeTextBoxText(TextBox Name, string Data);
        private delegate void ChangeTextBoxTextEnabled(TextBox Name, bool State);
        private delegate void ChangePanelSize(Panel Name, Size Size);
        private delegate void ChangeLabelText(Label Name, string Data);
        private delegate void DelegateChangeButtonEnabled(Button Name, bool Enabled);
        /// <summary>
        /// Reading Checked from a worker thread through this delegate keeps the read in order with
        /// pending UI updates queued before it.
        /// </summary>
        private delegate bool DelegateReadCheckBoxChecked(CheckBox Name);
        private delegate void ChangeComboBoxEnabled(ComboBox Name, bool State);
        private delegate string DelegateButton(Button Name);
        private delegate void DelegateComboBox(ComboBox name);
        private delegate void DelegateComboBoxDroppedDown(ComboBox Name, bool Value);
        /// <summary>
        /// Passing the Bitmap itself lets the worker build the image and the UI thread only assign
        /// it.
        /// </summary>
        private delegate void AsynchrounousChangePictureBoxImage(PictureBox name, Bitmap imageName);
        private delegate void DelegateChangePanelVisiable(Panel Name, bool State);
        private delegate void DelegateLabelColor(Label name, Color color);
        private delegate void DelegateLableBool(Label name, bool state);
        private delegate void DelegatePictureBoxString(PictureBox name, string path);
        private delegate void DeleageListViewIntInt(ListView name, int Items, int iamgeIndex);
        private delegate int DelegateGetListViewSelectedItemsCount(ListView name);
        private delegate int DelegateGetListViewSelectedItemsIndex(ListView naem, int SelectedItems);
        private delegate string DelegateGetListViewText(ListView name, int Items, int SubItems);
        private delegate void DelegateLoadButtonImage(Button name, Bitmap imageName);
        private delegate string DelegateReadTextBoxText(TextBox Name);
        private delegate void DelegatePanelBitmap(Panel na, Bitmap iamge);
        private delegate void DelegatePictureBoxVisible(PictureBox name, bool state);
        /// <summary>
        /// Public, unlike the control delegates above, so code outside this form can name the type;
        /// the bool return reports the outcome of the port operation chosen by OperateMode.
        /// </summary>
        public delegate bool DelegateOperatingPort(System.IO.Ports.SerialPort SerialPort, bool OperateMode);
        /// <summary>
        /// Parameterless public callback, usable with Invoke or BeginInvoke when the work needs no
        /// arguments.
        /// </summary>
        public delegate void SpecialDelegate();
        public delegate void DelegateInt(int Parmeter);
        #endregion
    }
}
