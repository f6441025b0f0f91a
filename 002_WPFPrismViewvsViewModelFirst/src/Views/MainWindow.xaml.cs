/*
 * Builds the XAML-defined window, removes RemovableComboBox from HardcodedStackpanel at runtime,
 * then evaluates a fixed expression with ScriptMathCalculator and discards the converted result.
 */
using System;
using System.Windows;
using Core;
using Core.MathHelper;
using WPF_Prism_View_vs_ViewModelFirst.ViewModels;

namespace WPF_Prism_View_vs_ViewModelFirst.Views
{
    public partial class MainWindow 
    {
        public MainWindow()
        {
            InitializeComponent();

            HardcodedStackpanel.Children.Remove(RemovableComboBox);

            Convert.ToDouble(ScriptMathCalculator.Calculate("45*(1,2/8)"));
        }
    }
}
