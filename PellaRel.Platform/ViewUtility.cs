namespace PellaRel.Platform
{
    using System.Windows.Forms;

    /// <summary>
    /// Translates Windows Forms input into InputEvent objects for a View; every handler does
    /// nothing when the view is null.
    /// </summary>
    public class ViewUtility
    {
        /// <summary>
        /// Only left, right and middle buttons reach the view; other buttons build an event and
        /// drop it.
        /// </summary>
        public static void OnMouseDownEvent(View pView, MouseEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();

                aevent.SetMousePosition(new Vector2((float)even.X, (float)even.Y));
                // Modifier state comes from the keyst argument, not from the event args, so
                // callers must pass the current modifier keys.
                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }

                if (even.Button == MouseButtons.Left)
                {
                    aevent.SetLButtonDown();
                    pView.OnLButtonDown(aevent);
                }
                else if (even.Button == MouseButtons.Right)
                {
                    aevent.SetRButtonDown();
                    pView.OnRButtonDown(aevent);
                }
                else if (even.Button == MouseButtons.Middle)
                {
                    aevent.SetMButtonDown();
                    pView.OnMButtonDown(aevent);
                }
            }
        }

        /// <summary>
        /// Release events still call the Set...ButtonDown setter to name which button was released.
        /// </summary>
        public static void OnMouseUpEvent(View pView, MouseEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();
                aevent.SetMousePosition(new Vector2((float)even.X, (float)even.Y));
                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }

                if (even.Button == MouseButtons.Left)
                {
                    aevent.SetLButtonDown();
                    pView.OnLButtonUp(aevent);
                }
                else if (even.Button == MouseButtons.Right)
                {
                    aevent.SetRButtonDown();
                    pView.OnRButtonUp(aevent);
                }
                else if (even.Button == MouseButtons.Middle)
                {
                    aevent.SetMButtonDown();
                    pView.OnMButtonUp(aevent);
                }
            }
        }

        /// <summary>
        /// Unlike down and up, a move is always forwarded, with a button flag set only while one is
        /// held.
        /// </summary>
        public static void OnMouseMoveEvent(View pView, MouseEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();
                aevent.SetMousePosition(new Vector2((float)even.X, (float)even.Y));
                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }
                if (even.Button == MouseButtons.Left)
                {
                    aevent.SetLButtonDown();
                }
                else if (even.Button == MouseButtons.Right)
                {
                    aevent.SetRButtonDown();
                }
                else if (even.Button == MouseButtons.Middle)
                {
                    aevent.SetMButtonDown();
                }
                pView.OnMouseMove(aevent);
            }
        }
        /// <summary>
        /// Wheel delta multiplier shared by every view in the process; 1.0 passes the delta through
        /// unchanged.
        /// </summary>
        static private float s_ZoomSpped = 1.0f;
        public static void OnMouseWheelEvent(View pView, MouseEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();

                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }
                aevent.SetMousePosition(new Vector2((float)even.X, (float)even.Y));

                if (even.Button == MouseButtons.Left)
                {
                    aevent.SetLButtonDown();
                }
                else if (even.Button == MouseButtons.Right)
                {
                    aevent.SetRButtonDown();
                }
                else if (even.Button == MouseButtons.Middle)
                {
                    aevent.SetMButtonDown();
                }
                // Scaled delta is truncated toward zero, e.g. speed 0.5 with delta 120 gives 60
                // and speed 0.004 gives 0.
                double delta_double = (float)even.Delta;
                aevent.SetDelta((int)(s_ZoomSpped * delta_double));
                pView.OnMouseWheel(aevent);
            }
        }

        /// <summary>
        /// Key code comes from KeyValue; key up sets the key before the modifiers, which makes no
        /// difference to the event.
        /// </summary>
        public static void OnKeyDownEvent(View pView, KeyEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();
                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }
                aevent.SetKey((int)even.KeyValue);
                pView.OnKeyDown(aevent);
            }
        }

        public static void OnKeyUpEvent(View pView, KeyEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();

                aevent.SetKey((int)even.KeyValue);

                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }
                pView.OnKeyUp(aevent);
            }
        }

        /// <summary>
        /// Sends the typed character code, not the key code, to OnChar.
        /// </summary>
        public static void OnKeyPressEvent(View pView, KeyPressEventArgs even, Keys keyst)
        {
            if (pView != null)
            {
                InputEvent aevent = new InputEvent();

                aevent.SetKey((int)even.KeyChar);

                if ((keyst & Keys.Control) != Keys.None)
                {
                    aevent.SetCtrlKeyDown();
                }
                if ((keyst & Keys.Alt) != Keys.None)
                {
                    aevent.SetAltKeyDown();
                }
                if ((keyst & Keys.Shift) != Keys.None)
                {
                    aevent.SetShiftKeyDown();
                }
                pView.OnChar(aevent);
            }
        }	

        public static float GetMouseWheelSpeed()
        {
            return s_ZoomSpped;
        }

        /// <summary>
        /// No range check; zero stops wheel zoom and a negative value reverses its direction.
        /// </summary>
        public static void SetMouseWheelSpeed(float speed)
        {
            s_ZoomSpped = (float)speed;
        }

    };
}
