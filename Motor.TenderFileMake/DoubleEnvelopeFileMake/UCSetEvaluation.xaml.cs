/*
 * User control whose code-behind only loads its XAML layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;


namespace Motor.TenderFileMake.DoubleEnvelopeFileMake
{
    public partial class UCSetEvaluation : UserControl
    {
        private Nullable<long> longGsId;//评标办法id

        public UCSetEvaluation()
        {
            this.InitializeComponent();
        }
    }
}
