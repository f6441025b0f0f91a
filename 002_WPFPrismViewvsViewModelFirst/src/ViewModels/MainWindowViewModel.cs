/*
 * Main window view model with bindable properties and three commands. The two view commands
 * publish messages naming "ContentRegion" on the injected messenger, so this class never
 * references the target views itself. Setters that go through SetProperty notify bindings of
 * changes.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using Core.Infrastructure;
using Core.Messages;
using Prism.Commands;
using Prism.Mvvm;

namespace WPF_Prism_View_vs_ViewModelFirst.ViewModels
{
    /// <summary>
    /// Prism's BindableBase provides SetProperty, which stores the value and raises PropertyChanged
    /// only when the new value differs from the stored one.
    /// </summary>
    public class MainWindowViewModel : BindableBase
    {
        private string _title = "Prism Application";
        private MouseButton _mouseButtonAction;
        private double _calculatedValue;
        private MouseButtonState _ButtonState;
        private Status _MyProperty;
        private Status _MyProperty2;

        private DelegateCommand<object> _messageCommand;

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public MouseButton MouseButtonAction
        {
            get { return _mouseButtonAction; }
            set { SetProperty(ref _mouseButtonAction, value); }
        }


        public double CalculatedValue
        {
            get { return _calculatedValue; }
            set { SetProperty(ref _calculatedValue, value); }
        }

        public MouseButtonState ButtonState
        {
            get { return _ButtonState; }
            set { SetProperty(ref _ButtonState, value); }
        }

        public Status MyProperty
        {
            get { return _MyProperty; }
            set { SetProperty(ref _MyProperty, value); }
        }

        public Status MyProperty2
        {
            get { return _MyProperty2; }
            set { SetProperty(ref _MyProperty2, value); }
        }

        private void MousePressed(object mouseAction)
        {

        }

        public DelegateCommand<object> MessageCommand
        {
            get
            {
                return _messageCommand;
            }
            set
            {
                SetProperty(ref _messageCommand, value);
            }
        }
        private DelegateCommand<object> _ViewACommand;
        private Point _MousePosition;
        private DelegateCommand _ViewBCommand;

        public Point MousePosition
        {
            get { return _MousePosition; }
            set { SetProperty(ref _MousePosition, value); }
        }

        /// <summary>
        /// The setter assigns the field directly and raises no change notification; the constructor
        /// sets it once.
        /// </summary>
        public DelegateCommand<object> ViewACommand
        {
            get { return _ViewACommand; }
            set => _ViewACommand = value;
        }

        public DelegateCommand ViewBCommand
        {
            get { return _ViewBCommand; }
            set => _ViewBCommand = value;
        }

        public IEventMessenger EventMessager { get; }

        /// <summary>
        /// The commands are built before EventMessager is assigned, which works because their
        /// handlers only read it when they run.
        /// </summary>
        public MainWindowViewModel(IEventMessenger eventMessager)
        {
            ViewACommand = new DelegateCommand<object>(ExecuteAMethod, CanExecuteAMethod);
            ViewBCommand = new DelegateCommand(ExecuteBMethod, CanExecuteBMethod);
            // No can-execute delegate is given, so this command always reports that it can
            // execute.
            MessageCommand = new DelegateCommand<object>(MousePressed);

            EventMessager = eventMessager;
        }
        #region View A Command

        /// <summary>
        /// This always returns true, so ViewACommand stays enabled whatever parameter the view
        /// passes, including null.
        /// </summary>
        private bool CanExecuteAMethod(object t)
        {
            return true;
        }

        private void ExecuteAMethod(object t)
        {
            // This sends a ViewAMessage with the region name "ContentRegion" through the shared
            // messenger. What appears in that region is left to whoever subscribes to
            // ViewAMessage.
            EventMessager.Publish<ViewAMessage>(new ViewAMessage() { Region = "ContentRegion" });
        }

        #endregion

        #region View B Command

        /// <summary>
        /// This is the parameterless counterpart of CanExecuteAMethod and always returns true.
        /// </summary>
        private bool CanExecuteBMethod()
        {
            return true;
        }

        private void ExecuteBMethod()
        {
            // This matches ExecuteAMethod but sends a ViewBMessage, so subscribers can tell the
            // two requests apart by message type.
            EventMessager.Publish<ViewBMessage>(new ViewBMessage() { Region = "ContentRegion" });
        }

        #endregion
    }
}

namespace WPF_Prism_View_vs_ViewModelFirst
{
    /// <summary>
    /// Rating scale used by MyProperty and MyProperty2. Each member carries a DescriptionAttribute
    /// text that code reading the attribute can show instead of the member name.
    /// </summary>
    public enum Status
    {
        [Description("This is horrible")]
        Horrible,
        [Description("This is bad")]
        Bad,
        [Description("This is so so")]
        SoSo,
        [Description("Good")]
        Good,
        [Description("Better")]
        Better,
        [Description("Best")]
        Best
    }
}
