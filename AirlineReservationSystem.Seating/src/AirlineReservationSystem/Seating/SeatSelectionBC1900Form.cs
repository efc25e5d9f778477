using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AirlineReservationSystem.BusinessLogic;

namespace AirlineReservationSystem.Seating
{
    public partial class SeatSelectionBC1900Form : Form
    {
        private IContainer components = null;

        /// <summary>
        /// This tooltip is created in code and added to components, so Dispose releases it.
        /// Every seat box's tooltip text goes through this instance.
        /// </summary>
        ToolTip toolTipper = new ToolTip();

        public SeatSelectionBC1900Form()
        {
            InitializeComponent();
            components.Add(toolTipper);
        }

        /// <summary>
        /// Forms load event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SeatSelectionBC1900Form_Load(object sender, EventArgs e)
        {
            // This clears the designer placeholder text so that nothing shows until a seat is
            // hovered or clicked.
            lblSelectedSeat.Text = "";
        }

        private void pbxAnySeat_MouseEnter(object sender, EventArgs e)
        {
            // Tag holds a Seat only after SetSeatData has run. Before that, some seat boxes carry
            // a string Tag from the designer, so "as" yields null and the label stays as it is.
            Seat seat = ((PictureBox)sender).Tag as Seat;
            if (seat != null)
            {
                // Only Available and Selected seats show a price. Occupied and Reserved seats show just
                // the location and status.
                if (seat.Status == Seat.BookingStatus.Available || seat.Status == Seat.BookingStatus.Selected)
                {
                    lblSelectedSeat.Text = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                } else {
                    lblSelectedSeat.Text = String.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                }  
            }
        }
        /// <summary>
        /// Shared by every seat box, and it clears the info label as the pointer leaves.
        /// </summary>
        private void pbxAnySeat_MouseLeave(object sender, EventArgs e)
        {
            lblSelectedSeat.Text = "";
        }

        /// <summary>
        /// Retrieves a list of seats that are currently in our seat list and shows their state and allows the user to select a seat
        /// </summary>
        /// <param name="seatList"></param>
        public void SetSeatData(List<Seat> seatList)
        {
            // Null entries in the list are skipped. A null list itself would throw here.
            foreach (Seat seat in seatList)
            {
                if (seat != null)
                {
                    // Seats are matched by control name: a Seat with Location "9B" fills
                    // "pbxSeat9B". A location with no such control, for example "2B", is skipped
                    // with no tooltip, and any seat missing from the list keeps its designer Tag.
                    int index = this.Controls.IndexOfKey("pbxSeat" + seat.Location);

                    if (index >= 0)
                    {
                        string tooltip;

                        //assign seat object to picture box
                        this.Controls[index].Tag = seat;

                        //show booking status
                        switch (seat.Status)
                        {
                            case Seat.BookingStatus.Occupied: //occupied
                                ((PictureBox)this.Controls[index]).Image = AircraftSeatSelection.Properties.Resources.OccupiedSeat;
                                tooltip = string.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                                break;
                            case Seat.BookingStatus.Available:
                                ((PictureBox)this.Controls[index]).Image = AircraftSeatSelection.Properties.Resources.OpenSeat;
                                tooltip = string.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                                break;
                            case Seat.BookingStatus.Selected:
                                ((PictureBox)this.Controls[index]).Image = AircraftSeatSelection.Properties.Resources.SelectedSeat;
                                tooltip = string.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                                break;
                            // Any status not listed above is drawn with the reserved image.
                            case Seat.BookingStatus.Reserved: //blocked off
                            default:
                                ((PictureBox)this.Controls[index]).Image = AircraftSeatSelection.Properties.Resources.ReservedSeat;
                                tooltip = string.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                                break;
                        }

                        // Calling this again replaces the tooltip text for the control, so running
                        // SetSeatData a second time refreshes the tooltips without piling them up.
                        toolTipper.SetToolTip(this.Controls[index], tooltip);
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves a list of seats that the user has currently selected
        /// </summary>
        /// <returns></returns>
        public List<Seat> GetSelectedSeats()
        {
            List<Seat> selectedSeats = new List<Seat>();

            // This walks only the form's direct children, which is where the designer adds every
            // seat box.
            foreach (Control control in this.Controls)
            {
                if (control is PictureBox)
                {
                    if (control.Name.StartsWith("pbxSeat"))
                    {
                        // Only boxes that received a Seat from SetSeatData get here. A string Tag
                        // left by the designer on a box that SetSeatData did not cover is passed over.
                        if (control.Tag is Seat)
                        {
                            Seat seat = (Seat)control.Tag;
                            // The status is read from the same Seat object the caller passed in,
                            // so the returned list holds those instances and not copies.
                            if (seat.Status == Seat.BookingStatus.Selected)
                                selectedSeats.Add(seat);
                        }
                    }
                }
            }

            return selectedSeats;
        }

        /// <summary>
        /// Event handler for seat picture boxes - flips the selection state for the seat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbxSeatAny_Click(object sender, EventArgs e)
        {
            if(sender is PictureBox)
            {
                if(((PictureBox)sender).Name.StartsWith("pbxSeat"))
                {
                    Seat seat = ((PictureBox)sender).Tag as Seat;
                    if (seat == null)
                        return;

                    //if the seat is open, select it.
                    //if it's selected, unselect it.  Otherwise, display it's occupied message
                    switch (seat.Status)
                    {
                        case Seat.BookingStatus.Available:
                            // This changes the caller's Seat in place. Its Status stays changed
                            // even if the dialog is then cancelled.
                            seat.Status = Seat.BookingStatus.Selected;
                            ((PictureBox)sender).Image = AircraftSeatSelection.Properties.Resources.SelectedSeat;
                            string tooltip = string.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                            toolTipper.SetToolTip((PictureBox)sender, tooltip);
                            break;

                        case Seat.BookingStatus.Selected:
                            seat.Status = Seat.BookingStatus.Available;
                            ((PictureBox)sender).Image = AircraftSeatSelection.Properties.Resources.OpenSeat;
                            tooltip = string.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                            toolTipper.SetToolTip((PictureBox)sender, tooltip);
                            break;

                        // Occupied, Reserved and any other status all show the occupied message and
                        // leave the status unchanged.
                        case Seat.BookingStatus.Occupied:
                        default:
                            MessageBox.Show("Sorry, that seat is already occupied by another passenger.  Please choose another seat.", "Seat unavailable", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            lblSelectedSeat.Text = "";
                            break;
                    }
                        
                    ((PictureBox)sender).Tag = seat;

                    // The label is rebuilt after the switch so it shows the new status at once,
                    // while the pointer is still over the seat.
                    if (seat.Status == Seat.BookingStatus.Available || seat.Status == Seat.BookingStatus.Selected)
                    {
                        lblSelectedSeat.Text = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                    }
                    else
                    {
                        lblSelectedSeat.Text = String.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                    }  
                }
            }
        }
    }
}
