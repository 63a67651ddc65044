/*
 * Declares delegate types whose signatures fit reading or changing properties of Windows Forms
 * controls such as check boxes, text boxes, combo boxes, labels, panels, progress bars, list
 * views, picture boxes and buttons. Every delegate from DelegateAsCheckBoxCheckedEnabled2TextBox
 * through DelegatePictureBoxVisible takes the target control as its first parameter, followed by
 * any value to apply. The last two cover a serial port operation and a plain integer argument.
 */
using TALVEBEX;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TALVEBEX
{
        #region 控件句柄
        /// <summary>
        /// Takes one check box and two text boxes, so a single call can act on both text boxes
        /// together.
        /// </summary>
        delegate void DelegateAsCheckBoxCheckedEnabled2TextBox(CheckBox checkBoxName, TextBox textBoxName1, TextBox textBoxName2);
        delegate void DelegateAsCheckBoxCheckedEnabledTextBox(CheckBox checkBoxName, TextBox textBoxName);
        delegate void DeleagteChangePanelVisiableAsCheckBoxChecked(CheckBox CName, Panel PName);
        delegate void DelegateCheckedBoxAndCheckBox(CheckBox cName, CheckBox asName);
        delegate void DelegateReversePanelVisiable(Panel Name);
        delegate void DelegateReverseLabelText(Label Name);
        delegate void DelegateButtonText(Button Name, string Str);
        delegate void ChangeComboBoxSelectedIndex(ComboBox Name, int Index);
        /// <summary>
        /// The reading delegates, such as this one and those returning string or bool, return the
        /// value they read instead of taking a value to set.
        /// </summary>
        delegate int DelegateReadComboBoxSelectedIndex(ComboBox Name);
        delegate int DelegateReadTaControlSelectedIndex(TabControl Name);
        delegate string DelegateReadComboBoxText(ComboBox Name);
        delegate void DelegateClearComboBoxItem(ComboBox Name);
        delegate void ChangeComboBoxText(ComboBox Name, string Data);
        delegate void ChangeCheckBoxChecked(CheckBox Name, bool State);
        delegate void ChangeCheckBoxEnabled(CheckBox Name, bool State);
        delegate void DelegateProgressBarValue(ProgressBar name, int value);
        delegate void DelegateProgressBarBool(ProgressBar name, bool state);
        delegate void ChangeTextBoxText(TextBox Name, string Data);
        delegate void ChangeTextBoxTextEnabled(TextBox Name, bool State);
        delegate void ChangePanelSize(Panel Name, Size Size);
        delegate void ChangeLabelText(Label Name, string Data);
        delegate void DelegateChangeButtonEnabled(Button Name, bool Enabled);
        delegate bool DelegateReadCheckBoxChecked(CheckBox Name);
        delegate void ChangeComboBoxEnabled(ComboBox Name, bool State);
        delegate string DelegateButton(Button Name);
        delegate void DelegateComboBox(ComboBox name);
        delegate void DelegateComboBoxDroppedDown(ComboBox Name, bool Value);
        delegate void AsynchrounousChangePictureBoxImage(PictureBox name, Bitmap imageName);
        delegate void DelegateChangePanelVisiable(Panel Name, bool State);
        delegate void DelegateLabelColor(Label name, Color color);
        delegate void DelegateLableBool(Label name, bool state);
        delegate void DelegatePictureBoxString(PictureBox name, string path);
        /// <summary>
        /// Takes the list view, an item position and an image index, both as int.
        /// </summary>
        delegate void DeleageListViewIntInt(ListView name, int Items, int iamgeIndex);
        delegate int DelegateGetListViewSelectedItemsCount(ListView name);
        /// <summary>
        /// The int parameter is a position within the selected items, and the result is an int
        /// index.
        /// </summary>
        delegate int DelegateGetListViewSelectedItemsIndex(ListView naem, int SelectedItems);
        /// <summary>
        /// Both int parameters locate a cell, the item first and then the subitem, and the result
        /// is that cell's text.
        /// </summary>
        delegate string DelegateGetListViewText(ListView name, int Items, int SubItems);
        delegate void DelegateLoadButtonImage(Button name, Bitmap imageName);
        delegate string DelegateReadTextBoxText(TextBox Name);
        delegate void DelegatePanelBitmap(Panel na, Bitmap iamge);
        delegate void DelegatePictureBoxVisible(PictureBox name, bool state);
        /// <summary>
        /// Public, while the delegates above have no modifier and so are internal to the assembly;
        /// the bool mode is passed with the port and a bool result is returned.
        /// </summary>
        public delegate bool DelegateOperatingPort(System.IO.Ports.SerialPort SerialPort, bool OperateMode);
        public delegate void DelegateInt(int Parmeter);
        #endregion
}
