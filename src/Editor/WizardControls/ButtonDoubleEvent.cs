/*
 * Button that holds back its MouseDown event until the pointer has stayed pressed for a set delay,
 * 300 ms by default. OnMouseDown only stores the event arguments and starts a timer. The first
 * tick while the button is still held raises the base MouseDown once, guarded by a flag. OnMouseUp
 * stops the timer, raises MouseUp and clears the flag, so a press shorter than the delay gives a
 * MouseUp with no MouseDown before it. The button cannot take focus by being clicked.
 */
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Security.Permissions;



namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    public class ButtonDoubleEvent : System.Windows.Forms.Button, ISerializable
    {
        /// <summary>
        /// Single timer shared by press and release; its interval is the hold delay, kept equal to
        /// _iTimeBlockDoubleEvent by the constructor and the TimeBlockDoubleEvent setter.
        /// </summary>
        private readonly Timer timer;
        // ReSharper disable once InconsistentNaming
        private int iTimeStamp;
        // ReSharper disable once InconsistentNaming
        private bool xMouseDownFired;
        // ReSharper disable once InconsistentNaming
        private System.Windows.Forms.MouseEventArgs meventLocal;







        /// <summary>
        ///    Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        private System.DateTime CurrentTime = System.DateTime.Now;
        /// <summary>
        /// Hold delay in milliseconds; the constructor reads it once to set the timer's first
        /// interval.
        /// </summary>
        private int _iTimeBlockDoubleEvent = 300;

        public ButtonDoubleEvent()
        {


            


            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Not selectable, so clicking the button does not move focus onto it.
            SetStyle(ControlStyles.Selectable, false);

            timer = new Timer { Interval = _iTimeBlockDoubleEvent };
            timer.Tick += TimerTick;
        }

        public int TimeBlockDoubleEvent
        {
            get { return _iTimeBlockDoubleEvent; }
            // Stores the delay and applies it to the timer at once; Timer.Interval rejects values
            // below 1 with an exception.
            set { _iTimeBlockDoubleEvent = value; timer.Interval = value; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the delay is written, under the key "TimeBlockDoubleEvent".
            info.AddValue("TimeBlockDoubleEvent", _iTimeBlockDoubleEvent, typeof(int));
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mevent)
        {

            CurrentTime = System.DateTime.Now;
            // Milliseconds within the current hour, e.g. 12:34:56.789 gives 34*60000 + 56*1000 +
            // 789 = 2096789; the count starts over at each hour.
            iTimeStamp = (CurrentTime.Minute * 60000) + (CurrentTime.Second * 1000) + CurrentTime.Millisecond;
            meventLocal = mevent;
            // base.OnMouseDown is not called here, so MouseDown handlers run only from TimerTick
            // after the delay has passed.
            timer.Start();
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs mevent)
        {
            CurrentTime = System.DateTime.Now;
            iTimeStamp = (CurrentTime.Minute * 60000) + (CurrentTime.Second * 1000) + CurrentTime.Millisecond;
            // Stopping before the base call means a release before the first tick cancels the
            // pending MouseDown.
            timer.Stop();
            base.OnMouseUp(mevent);
            // Cleared after MouseUp so the next press can raise MouseDown again.
            xMouseDownFired = false;
        }

        private void TimerTick(object sender, System.EventArgs e)
        {
            // The timer keeps ticking while the button is held; the flag limits it to one
            // MouseDown per press, and the null check skips ticks before any press has stored its
            // arguments.
            if (meventLocal != null & (!xMouseDownFired))
            {
                CurrentTime = System.DateTime.Now;
                iTimeStamp = (CurrentTime.Minute * 60000) + (CurrentTime.Second * 1000) + CurrentTime.Millisecond;
                // Replays the arguments captured at press time, so position and button are those
                // of the moment the press began.
                base.OnMouseDown(meventLocal);
                xMouseDownFired = true;
            }
        }




        /// <summary>
        ///    Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        ///    Required method for Designer support - do not modify
        ///    the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

        }
    }
}
