/*
 * Provides a three-button text wrap selector whose buttons behave as one exclusive group and
 * report the user's choice as bubbling routed events. The constructor wires each button's Click to
 * a private handler and gives each button a tooltip taken from ResourceLoader. On a click, the
 * handler unchecks the other two buttons and raises the matching routed event, so a parent element
 * can react by listening on this control. SetDefaultTextWrapType sets the checked states directly
 * and raises no event, so it can show a starting selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace utxtFltBarWpf_TextWrap
{
    /// <summary>
    /// Interaction logic for uc_utxtFltBarWpfCtrl_TextWrap.xaml
    /// </summary>
    public partial class uc_utxtFltBarWpfCtrl_TextWrap : UserControl
    {
        // Text Wrap type
        public enum TextWrapType
        {
            TextWrap_Straight = 0,
            TextWrap_ClockWise = 1,
            TextWrap_CounterClockWise = 2,
        }

        /// Routed Events 
        public static readonly RoutedEvent BtnTextWrap_StraightClickEvent =
        EventManager.RegisterRoutedEvent(
            "BtnTextWrap_StraightEvent", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(uc_utxtFltBarWpfCtrl_TextWrap));
        /// <summary>
        /// CLR wrapper for attaching handlers to the routed event raised by OnBtnTextWrap_Straight;
        /// the registered name matches this event's name, not the static field's.
        /// </summary>
        public event RoutedEventHandler BtnTextWrap_StraightEvent
        {
            add { AddHandler(BtnTextWrap_StraightClickEvent, value); }
            remove { RemoveHandler(BtnTextWrap_StraightClickEvent, value); }
        }

        /// <summary>
        /// Raised by OnBtnTextWrap_ClockWise and bubbles, so an ancestor can handle it without
        /// holding a reference to this control.
        /// </summary>
        public static readonly RoutedEvent BtnTextWrap_ClockWiseClickEvent =
        EventManager.RegisterRoutedEvent(
            "BtnTextWrap_ClockWiseEvent", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(uc_utxtFltBarWpfCtrl_TextWrap));
        public event RoutedEventHandler BtnTextWrap_ClockWiseEvent
        {
            add { AddHandler(BtnTextWrap_ClockWiseClickEvent, value); }
            remove { RemoveHandler(BtnTextWrap_ClockWiseClickEvent, value); }
        }

        /// <summary>
        /// Raised by OnBtnTextWrap_CounterClockWise; it bubbles like the other two.
        /// </summary>
        public static readonly RoutedEvent BtnTextWrap_CounterClockWiseClickEvent =
        EventManager.RegisterRoutedEvent(
            "BtnTextWrap_CounterClockWiseEvent", RoutingStrategy.Bubble,
            typeof(RoutedEventHandler), typeof(uc_utxtFltBarWpfCtrl_TextWrap));
        public event RoutedEventHandler BtnTextWrap_CounterClockWiseEvent
        {
            add { AddHandler(BtnTextWrap_CounterClockWiseClickEvent, value); }
            remove { RemoveHandler(BtnTextWrap_CounterClockWiseClickEvent, value); }
        }

        /// <summary>
        /// constructor of the TextWrap UI  
        /// </summary>
        public uc_utxtFltBarWpfCtrl_TextWrap()
        {
            // Must run first, since it creates the three button fields that the handler wiring and
            // tooltips below use.
            InitializeComponent();

            // add event handler for TextWrap
            this.BtnTextWrap_Straight.Click += new RoutedEventHandler(this.OnBtnTextWrap_Straight);
            this.BtnTextWrap_ClockWise.Click += new RoutedEventHandler(this.OnBtnTextWrap_ClockWise);
            this.BtnTextWrap_CounterClockWise.Click += new RoutedEventHandler(this.OnBtnTextWrap_CounterClockWise);

            // Each button gets its own ToolTip instance; if the resource key is not found,
            // GetString returns null and the tooltip has no content.
            ToolTip tooltipTextWrap = new ToolTip();
            tooltipTextWrap.Content = ResourceLoader.LoadString("CDLABEL_TEXTBAR_TEXTSTRAIGHT");
            BtnTextWrap_Straight.ToolTip = tooltipTextWrap;
            // Clearing the local only drops this reference; the button keeps its tooltip, and the
            // variable is reused for the next button.
            tooltipTextWrap = null;

            tooltipTextWrap = new ToolTip();
            tooltipTextWrap.Content = ResourceLoader.LoadString("CDLABEL_TEXTBAR_TEXTCLOCKWISE");
            BtnTextWrap_ClockWise.ToolTip = tooltipTextWrap;
            tooltipTextWrap = null;

            tooltipTextWrap = new ToolTip();
            tooltipTextWrap.Content = ResourceLoader.LoadString("CDLABEL_TEXTBAR_TEXTCOUNTERCLOCKWISE");
            BtnTextWrap_CounterClockWise.ToolTip = tooltipTextWrap;
            tooltipTextWrap = null;
        }

        /// <summary>
        /// public function to set text wrap type
        /// </summary>
        public void SetDefaultTextWrapType(TextWrapType textWrapType)
        {
            // Sets exactly one button checked without raising any routed event; a value that is
            // not one of the three members matches no case and leaves every button unchanged.
            switch (textWrapType)
            {
                case TextWrapType.TextWrap_Straight:
                    BtnTextWrap_Straight.IsChecked = true;
                    BtnTextWrap_ClockWise.IsChecked = false;
                    BtnTextWrap_CounterClockWise.IsChecked = false;
                    break;

                case TextWrapType.TextWrap_ClockWise:
                    BtnTextWrap_Straight.IsChecked = false;
                    BtnTextWrap_ClockWise.IsChecked = true;
                    BtnTextWrap_CounterClockWise.IsChecked = false;
                    break;

                case TextWrapType.TextWrap_CounterClockWise:
                    BtnTextWrap_Straight.IsChecked = false;
                    BtnTextWrap_ClockWise.IsChecked = false;
                    BtnTextWrap_CounterClockWise.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Event handler for Text Wrap Straight
        /// </summary>
        private void OnBtnTextWrap_Straight(object sender, RoutedEventArgs e)
        {
            // Only the other two buttons are cleared; the clicked button keeps whatever checked
            // state the click gave it.
            BtnTextWrap_ClockWise.IsChecked = false;
            BtnTextWrap_CounterClockWise.IsChecked = false;
            
            // RaiseEvent reports this control, not the inner button, as the source seen by
            // listeners.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(uc_utxtFltBarWpfCtrl_TextWrap.BtnTextWrap_StraightClickEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Event handler for Text Wrap ClockWise
        /// </summary>
        private void OnBtnTextWrap_ClockWise(object sender, RoutedEventArgs e)
        {
            // Same pattern as the straight handler: clear the other two, then raise this button's
            // event.
            BtnTextWrap_Straight.IsChecked = false;
            BtnTextWrap_CounterClockWise.IsChecked = false;
            
            RoutedEventArgs newEventArgs = new RoutedEventArgs(uc_utxtFltBarWpfCtrl_TextWrap.BtnTextWrap_ClockWiseClickEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Event handler for Text Wrap CounterClockWise
        /// </summary>
        private void OnBtnTextWrap_CounterClockWise(object sender, RoutedEventArgs e)
        {
            BtnTextWrap_Straight.IsChecked = false;
            BtnTextWrap_ClockWise.IsChecked = false;
            
            // Listeners receive this control as the source.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(uc_utxtFltBarWpfCtrl_TextWrap.BtnTextWrap_CounterClockWiseClickEvent);
            RaiseEvent(newEventArgs);
        }
    }

}
