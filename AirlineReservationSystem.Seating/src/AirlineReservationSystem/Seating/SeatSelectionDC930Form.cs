using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AirlineReservationSystem.BusinessLogic;
using AircraftSeatSelection.Properties;

namespace AirlineReservationSystem.Seating
{
    //*****************************************************
    //
    // SeatSelectionDC930Form Class
    //
    // A Windows Form that extends the base Form class to present an interactive
    // depiction of the McDonnell Douglas DC-9/30 aircraft seating plan that
    // serves as the focus for the user's interaction and input, specific to
    // the seat they desire to acquire (assuming they confirm their choice via
    // the Ok button - see alternative via Cancel button).  The form is an empty
    // shell until SetSeatData() is called.  GetSelectedSeats() returns the
    // user's chosen seats
    //
    //*****************************************************

    public partial class SeatSelectionDC930Form : Form
    {
        // Variable declaration(s)
        ToolTip toolTipper = new ToolTip();

        // Constructor(s)
        public SeatSelectionDC930Form()
        {
            InitializeComponent();
            // Added to components, so the form's Dispose releases the tooltip too.
            components.Add(toolTipper);
        }

        private void SeatSelectionDC930Form_Load(object sender, EventArgs e)
        {
            // Clears the designer's placeholder text so the label starts empty until a seat is
            // hovered.
            lblSelectedSeat.Text = "";
        }

        private void pbxAnySeat_MouseEnter(object sender, EventArgs e)
        {
            // Boxes whose Tag is not a Seat give null here, so hovering over them shows nothing.
            // This covers boxes before SetSeatData runs and boxes holding a string tag.
            Seat seat = ((PictureBox)sender).Tag as Seat;
            if (seat != null)
            {
                // A price is shown only for seats the user can still take or release. Occupied and
                // other seats show their location and status only.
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

        private void pbxAnySeat_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a seat clears the info line, so it only describes the seat under the cursor.
            lblSelectedSeat.Text = "";
        }

        //**********************************************
        // Method: SetSeatData ( List(Of Seat) )
        //
        // Populates the map with seats, changing the image and tooltip of each seat to
        // reflect its booking status.  Each seat is attached to its picture box by location.
        //**********************************************

        public void SetSeatData(List<Seat> seatList)
        {
            foreach (Seat seat in seatList)
            {
                if (seat != null)
                {
                    // Each seat is matched to its picture box by name, so Location "12F" finds
                    // "pbxSeat12F". A seat whose location has no matching box is skipped without
                    // any message.
                    int index = Controls.IndexOfKey("pbxSeat" + seat.Location);
                    if (index >= 0)
                    {
                        // The Seat object itself goes into Tag. Clicks later change its Status in
                        // place, so the objects in the caller's list change with them.
                        this.Controls[index].Tag = seat;
                        String toolTipMessage;
                        switch (seat.Status)
                        {
                            case Seat.BookingStatus.Occupied:
                                ((PictureBox)this.Controls[index]).Image = Resources.OccupiedSeat;
                                toolTipMessage = String.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                                break;
                            case Seat.BookingStatus.Available:
                                ((PictureBox)this.Controls[index]).Image = Resources.OpenSeat;
                                toolTipMessage = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                                break;
                            case Seat.BookingStatus.Selected:
                                ((PictureBox)this.Controls[index]).Image = Resources.SelectedSeat;
                                toolTipMessage = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                                break;
                            // Catches Reserved and any other status that is not Occupied, Available or
                            // Selected.
                            default:
                                ((PictureBox)this.Controls[index]).Image = Resources.ReservedSeat;
                                toolTipMessage = String.Format("Seat {0} - {1}", seat.Location, seat.Status.ToString());
                                break;
                        }
                        // The tooltip is replaced on each call, so calling SetSeatData again
                        // refreshes both the image and the text.
                        toolTipper.SetToolTip(this.Controls[index], toolTipMessage);
                    }
                }
            }
        }

        //**********************************************
        // Method: GetSelectedSeats
        //
        // Examines the Seat attached to each seat picture box and builds a list of
        // the seats whose status is Selected, to return to the caller.
        //**********************************************

        public List<Seat> GetSelectedSeats()
        {
            // Variable declaration(s)
            List<Seat> selectedSeats = new List<Seat>();
            Seat seat;

            // Method processing
            foreach (Control currentControl in this.Controls)
            {
                if (currentControl is PictureBox)
                {
                    // The name prefix keeps legend and symbol picture boxes out, because they are
                    // PictureBoxes as well.
                    if (currentControl.Name.StartsWith("pbxSeat"))
                    {
                        if (currentControl.Tag != null)
                        {
                            seat = currentControl.Tag as Seat;
                            if (seat != null && seat.Status == Seat.BookingStatus.Selected)
                            {
                                selectedSeats.Add(seat);
                            }
                        }
                    }
                }
            }
            // The list is empty if nothing is selected or if SetSeatData was never called.
            return selectedSeats;
        }

        //**********************************************
        // Method: pbxSeatAny_Click (sender As Object, e As EventArgs)
        //
        // Shared click handler for every seat on the aircraft map.
        //
        // Clicking on an open seat marks it selected.  Clicking on a selected seat
        // makes it open again.  Clicking on any other seat results in an error
        // message indicating the seat is unavailable.
        //**********************************************

        private void pbxSeatAny_Click(object sender, EventArgs e)
        {
            // Variable declaration(s)
            String toolTipMessage;
            Seat seat;

            // Method processing
            if (sender is PictureBox)
            {
                if (((PictureBox)sender).Name.StartsWith("pbxSeat"))
                {
                    seat = ((PictureBox)sender).Tag as Seat;
                    // Clicks on a seat with no Seat attached do nothing.
                    if (seat == null)
                    {
                        return;
                    }
                    switch (seat.Status)
                    {
                        case Seat.BookingStatus.Available:
                            // Status is changed before the tooltip is built, so the tooltip shows
                            // the new state.
                            seat.Status = Seat.BookingStatus.Selected;
                            ((PictureBox)sender).Image = Resources.SelectedSeat;
                            toolTipMessage = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                            toolTipper.SetToolTip((PictureBox)sender, toolTipMessage);
                            break;
                        case Seat.BookingStatus.Selected:
                            // A second click on a selected seat releases it back to Available.
                            seat.Status = Seat.BookingStatus.Available;
                            ((PictureBox)sender).Image = Resources.OpenSeat;
                            toolTipMessage = String.Format("Seat {0} - {1:C} - {2}", seat.Location, seat.Price, seat.Status.ToString());
                            toolTipper.SetToolTip((PictureBox)sender, toolTipMessage);
                            break;
                        // Every status other than Available and Selected lands here, Reserved included,
                        // and leaves the seat unchanged.
                        default:
                            MessageBox.Show("Sorry, that seat is already occupied by another passenger.  Please choose another seat.", "Seat unavailable", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            break;
                    }
                    ((PictureBox)sender).Tag = seat;
                    // The label is refreshed even after the message box, so it still describes the
                    // clicked seat.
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

        private void btnShowAll_Click(object sender, EventArgs e)
        {
            // MaximumSize is 1500 by 675, wide enough for the 1480-pixel map. At the minimum width
            // of 900 the rest of the map is reached by AutoScroll.
            Size = this.MaximumSize;
        }
    }
}
