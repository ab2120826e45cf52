using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.LorriNo
{
    internal class FlowLayout : FlowLayoutPanel
    {
        private bool _initialized = false;

        /// <summary>
        /// Last visibility seen by OnLayout, compared on each later layout to detect a change.
        /// </summary>
        private bool _horizontalScrollVisible = false;
        private bool _verticalScrollVisible = false;

        public event EventHandler<ScrollVisibilityChangedEventArgs> ScrollVisibilityChanged;

        public bool HorizontalScrollVisible
        {
            // Reads the live scrollbar state, not the cached field.
            get { return HorizontalScroll.Visible; }
        }

        public bool VerticalScrollVisible
        {
            get { return VerticalScroll.Visible; }
        }

        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current location prevents the panel from
            // scrolling to a child control when the child control receives focus.
            return this.DisplayRectangle.Location;
        }

        /// <summary>
        /// Calls the base ScrollToControl directly because this class's override always returns the
        /// current location and would never scroll.
        /// </summary>
        public void ScrollIntoView(Control activeControl)
        {
            // set the location
            Point panelOffset = base.ScrollToControl(activeControl);
            SetDisplayRectLocation(panelOffset.X, panelOffset.Y);

            // update the scrollbar.
            AdjustFormScrollbars(true);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Base layout runs first so the scrollbar visibility read below already reflects the
            // new layout.
            base.OnLayout(levent);

            //checking if it has been initialized for the first time
            //if so, setting the last state of the scrollbar to the current state of scrollbar
            //as a part of initialization process
            if (!_initialized)
            {
                _initialized = true;

                // The first layout reports both flags as changed whatever their values, so
                // subscribers must read the current visibility from the panel.
                _horizontalScrollVisible = HorizontalScrollVisible;
                _verticalScrollVisible = VerticalScrollVisible;

                //since it is initialized for the first time, always sets both the 
                //horizontal and vertical scrollbar visibility
                if (ScrollVisibilityChanged != null)
                {
                    //raising an event to indicate that the custom control's scroll 
                    //visibility has been changed
                    ScrollVisibilityChanged(this,
                        new ScrollVisibilityChangedEventArgs()
                        {
                            HorizontalScrollVisibilityChanged = true,
                            VerticalScrollVisibilityChanged = true
                        }
                    );
                }
            }
            else
            {
                //the event should be raised only if it has been initialized at least once 
                //because initialization modifies the value of 
                //horizontal and vertical scrollbar visibility.
                //also, do not raise unless the event subscriber is available
                bool hsv = _horizontalScrollVisible != HorizontalScrollVisible;
                bool vsv = _verticalScrollVisible != VerticalScrollVisible;

                //checking if either the h or v scrollbar visibility changed
                if (hsv || vsv)
                {
                    // A differing bool toggled equals the live value, so the cached state matches
                    // the scrollbars again.
                    if (hsv)
                    {
                        //toggling the h scrollbar visibility
                        _horizontalScrollVisible = !_horizontalScrollVisible;
                    }

                    if (vsv)
                    {
                        //toggling the v scrollbar visibility
                        _verticalScrollVisible = !_verticalScrollVisible;
                    }

                    //raise event if the subscriber is available to indicate
                    //that the h or v scrollbar have been changed
                    if (ScrollVisibilityChanged != null)
                    {
                        //raising an event to indicate that the custom control's scroll 
                        //visibility has been changed
                        ScrollVisibilityChanged(this,
                            new ScrollVisibilityChangedEventArgs()
                            {
                                HorizontalScrollVisibilityChanged = hsv,
                                VerticalScrollVisibilityChanged = vsv
                            }
                        );
                    }
                }
            }
        }
    }
}
