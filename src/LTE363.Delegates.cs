/*
 * Declares two form delegates: one taking a string, one taking nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TALVEBEX
{
    public partial class LTE363 : Form
    {

        public delegate void PrintInfodelegate(String str);
        public delegate void SpecialDelegate();
    }
}
