/*
 * Turns Windows Forms mouse and keyboard events into InputEvent objects and dispatches them to a
 * View. Each handler does nothing when the view is null. Otherwise it builds a fresh InputEvent,
 * copies the Control, Alt and Shift bits from the caller's keys argument, fills in position,
 * button, wheel delta or key code, and calls the matching View method. The wheel handler scales
 * its delta by one static speed that is shared by every view.
 */
namespace PellaRel.Platform
{
    using System.Windows.Forms;

    public class ViewUtility
    {
        /// <summary>
        /// The position is e.X and e.Y, which are relative to the control, converted to floats. A
        /// button other than Left, Right or Middle, such as an extra side button, builds the event
        /// but dispatches nothing.
        /// </summary>
        public static void OnMouseDownEvent(View pView, MouseEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                // A new InputEvent is built for each call, so no flags carry over from earlier
                // events.
                InputEvent input = new InputEvent();

                input.SetMousePosition(new Vector2((float)e.X, (float)e.Y));
                // Modifier state comes from the keys argument, not from the event args, so
                // callers must pass the current modifier keys.
                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }

                // e.Button is compared with ==, so a value that combines several buttons matches
                // no branch.
                if (e.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                    pView.OnLButtonDown(input);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                    pView.OnRButtonDown(input);
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                    pView.OnMButtonDown(input);
                }
            }
        }

        /// <summary>
        /// Mirrors the down handler: it sets the same per-button flag and then calls the matching
        /// up method. Buttons other than Left, Right and Middle are ignored.
        /// </summary>
        public static void OnMouseUpEvent(View pView, MouseEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                input.SetMousePosition(new Vector2((float)e.X, (float)e.Y));
                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }

                // Only one branch runs, so only one button flag is set and at most one up method
                // is called.
                if (e.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                    pView.OnLButtonUp(input);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                    pView.OnRButtonUp(input);
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                    pView.OnMButtonUp(input);
                }
            }
        }

        /// <summary>
        /// Unlike the click handlers, this one always calls OnMouseMove. With no button, or with a
        /// combination of buttons, the event simply carries no button flag.
        /// </summary>
        public static void OnMouseMoveEvent(View pView, MouseEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                input.SetMousePosition(new Vector2((float)e.X, (float)e.Y));
                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                // Marks only a single held button; when e.Button combines buttons, no flag is set.
                if (e.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                }
                pView.OnMouseMove(input);
            }
        }
        /// <summary>
        /// Shared by every view and every wheel event. It starts at 1, which leaves the delta as
        /// is.
        /// </summary>
        static private float s_ZoomSpeed = 1.0f;
        /// <summary>
        /// Builds the event like the move handler, adds the scaled wheel delta and always calls
        /// OnMouseWheel.
        /// </summary>
        public static void OnMouseWheelEvent(View pView, MouseEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                input.SetMousePosition(new Vector2((float)e.X, (float)e.Y));

                if (e.Button == MouseButtons.Left)
                {
                    input.SetLButtonDown();
                }
                else if (e.Button == MouseButtons.Right)
                {
                    input.SetRButtonDown();
                }
                else if (e.Button == MouseButtons.Middle)
                {
                    input.SetMButtonDown();
                }
                // e.Delta is an int; it goes through float to double before scaling.
                double delta = (float)e.Delta;
                // The scaled value is truncated toward zero. With Delta 120 and speed 1.25 the
                // delta is 150. With speed 0.005 the product is about 0.6, which truncates to 0,
                // so the notch is lost. A negative speed flips the direction.
                input.SetDelta((int)(s_ZoomSpeed * delta));
                pView.OnMouseWheel(input);
            }
        }

        /// <summary>
        /// Modifiers come from the keys argument, not from e.Modifiers.
        /// </summary>
        public static void OnKeyDownEvent(View pView, KeyEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();
                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                // KeyValue is the key code. The A key gives 65 whether or not Shift is held.
                input.SetKey(e.KeyValue);
                pView.OnKeyDown(input);
            }
        }

        /// <summary>
        /// Same as the key-down path, except that it calls OnKeyUp.
        /// </summary>
        public static void OnKeyUpEvent(View pView, KeyEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();

                // Sends the key code, as key-down does, so up and down events for one key carry
                // the same number.
                input.SetKey(e.KeyValue);

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                pView.OnKeyUp(input);
            }
        }

        /// <summary>
        /// Sends a character instead of a key code and calls OnChar instead of a key method.
        /// </summary>
        public static void OnKeyPressEvent(View pView, KeyPressEventArgs e, Keys keys)
        {
            if (pView != null)
            {
                InputEvent input = new InputEvent();

                // KeyChar is the typed character. The A key sends 97 for 'a', or 65 for 'A' with
                // Shift, while key-down sends 65 in both cases.
                input.SetKey((int)e.KeyChar);

                if ((keys & Keys.Control) != Keys.None)
                {
                    input.SetCtrlKeyDown();
                }
                if ((keys & Keys.Alt) != Keys.None)
                {
                    input.SetAltKeyDown();
                }
                if ((keys & Keys.Shift) != Keys.None)
                {
                    input.SetShiftKeyDown();
                }
                pView.OnChar(input);
            }
        }	

        public static float GetMouseWheelSpeed()
        {
            return s_ZoomSpeed;
        }

        /// <summary>
        /// Stored without any checks. Zero makes every wheel delta 0, and a negative value reverses
        /// scrolling for all views.
        /// </summary>
        public static void SetMouseWheelSpeed(float speed)
        {
            s_ZoomSpeed = speed;
        }

    };
}
