-- The ARS database: the data file that DbDataFile names, run by CREATE DATABASE ... FOR ATTACH.
-- Written for PostgreSQL, the engine behind the SQL Server stand-in: one routine in schema dbo per
-- stored procedure that DataBaseHooks calls or grants. The routines run with their owner's rights
-- (as SQL Server's ownership chaining does), so the application login reaches the tables only
-- through what DatabaseMaintenance grants it.

CREATE SCHEMA dbo;

CREATE TABLE dbo.aircraft (
    aircraft_id serial PRIMARY KEY,
    designation text NOT NULL UNIQUE
);

CREATE TABLE dbo.seat_price (
    aircraft_id int NOT NULL REFERENCES dbo.aircraft,
    seat_location text NOT NULL,
    price numeric(19,4) NOT NULL,
    PRIMARY KEY (aircraft_id, seat_location)
);

CREATE TABLE dbo.airport (
    airport_id serial PRIMARY KEY,
    code char(3) NOT NULL UNIQUE,
    airport_name text NOT NULL
);

CREATE TABLE dbo.us_state (
    state_code char(2) PRIMARY KEY
);

CREATE TABLE dbo.flight_status (
    status_id serial PRIMARY KEY,
    description text NOT NULL UNIQUE
);

CREATE TABLE dbo.schedule (
    schedule_id serial PRIMARY KEY,
    depart_airport_id int NOT NULL REFERENCES dbo.airport,
    depart_date date NOT NULL,
    depart_time time NOT NULL,
    arrive_airport_id int NOT NULL REFERENCES dbo.airport,
    arrive_date date NOT NULL,
    arrive_time time NOT NULL,
    status_id int NOT NULL REFERENCES dbo.flight_status,
    aircraft_id int NOT NULL REFERENCES dbo.aircraft
);

CREATE TABLE dbo.reservation (
    reservation_number serial PRIMARY KEY,
    first_name text, last_name text, address text, city text, state text, phone text,
    num_seats int, amount_payed numeric(19,4), credit_num text,
    schedule_id int NOT NULL REFERENCES dbo.schedule
);

CREATE TABLE dbo.manifest (
    schedule_id int NOT NULL REFERENCES dbo.schedule,
    reservation_number int NOT NULL REFERENCES dbo.reservation,
    seat_location text NOT NULL,
    PRIMARY KEY (schedule_id, seat_location)
);

-- Starting rows

INSERT INTO dbo.aircraft (designation) VALUES ('DC930'), ('BC1900');

-- DC-9/30: first class rows 1-4 (A-D), coach rows 5-21 (row 5: A, B, E, F; rows 6-21: A, B, D, E, F)
INSERT INTO dbo.seat_price
SELECT 1, r || c, CASE WHEN r <= 4 THEN 350 WHEN r <= 7 THEN 210 ELSE 180 END
FROM generate_series(1, 21) r, unnest(ARRAY['A', 'B', 'C', 'D', 'E', 'F']) c
WHERE (r <= 4 AND c <= 'D') OR (r = 5 AND c IN ('A', 'B', 'E', 'F')) OR (r >= 6 AND c <> 'C');

-- Beechcraft 1900: rows 1-8 (A, C), row 9 (A, B, C)
INSERT INTO dbo.seat_price
SELECT 2, r || c, CASE WHEN r <= 2 THEN 160 ELSE 125 END
FROM generate_series(1, 9) r, unnest(ARRAY['A', 'B', 'C']) c
WHERE c <> 'B' OR r = 9;

INSERT INTO dbo.airport (code, airport_name) VALUES
    ('ORD', 'Chicago O''Hare International'),
    ('MSP', 'Minneapolis-St Paul International'),
    ('DTW', 'Detroit Metropolitan Wayne County'),
    ('MKE', 'Milwaukee Mitchell International'),
    ('STL', 'St Louis Lambert International');

INSERT INTO dbo.us_state (state_code)
SELECT unnest(string_to_array('AL AK AZ AR CA CO CT DE DC FL GA HI ID IL IN IA KS KY LA ME MD MA MI MN MS MO MT NE NV NH NJ NM NY NC ND OH OK OR PA RI SC SD TN TX UT VT VA WA WV WI WY', ' '));

INSERT INTO dbo.flight_status (description) VALUES
    ('On Time'), ('Delayed'), ('Boarding'), ('Departed'), ('Arrived'), ('Cancelled');

-- A few flights on each aircraft, dated from the day of attach.
INSERT INTO dbo.schedule (depart_airport_id, depart_date, depart_time, arrive_airport_id, arrive_date, arrive_time, status_id, aircraft_id) VALUES
    (1, current_date,     '08:00', 2, current_date,     '09:25', 1, 1),
    (2, current_date,     '17:30', 1, current_date,     '18:55', 1, 1),
    (1, current_date + 1, '07:15', 3, current_date + 1, '09:40', 1, 1),
    (4, current_date,     '10:10', 1, current_date,     '10:55', 1, 2),
    (1, current_date + 2, '13:00', 5, current_date + 2, '14:20', 1, 2),
    (5, current_date + 3, '06:45', 4, current_date + 3, '08:15', 2, 2);

-- Routines

-- The flight columns in the order both grids style them: 0 ID (hidden), 1-4 departure,
-- 5-8 arrival, 9 StatusDisc, 10 the aircraft (hidden).
CREATE VIEW dbo.flight AS
SELECT s.schedule_id AS "ID", d.code::text AS "DepartCode", d.airport_name AS "DepartAirport",
       s.depart_date AS "DepartDate", s.depart_time AS "DepartTime",
       a.code::text AS "ArriveCode", a.airport_name AS "ArriveAirport",
       s.arrive_date AS "ArrivalDate", s.arrive_time AS "ArrivalTime",
       f.description AS "StatusDisc", c.designation AS "Aircraft"
FROM dbo.schedule s
JOIN dbo.airport d ON d.airport_id = s.depart_airport_id
JOIN dbo.airport a ON a.airport_id = s.arrive_airport_id
JOIN dbo.flight_status f ON f.status_id = s.status_id
JOIN dbo.aircraft c ON c.aircraft_id = s.aircraft_id;

-- Dates come as text in the client's culture, e.g. '12/20/2026 00:00:00'; a filter left out is
-- not applied.
CREATE FUNCTION dbo."spSchedualOutByDeprtDate"(DepartDate text = NULL, DestAirPort text = NULL,
                                               ArrivalDate text = NULL, DepartingAirport text = NULL)
RETURNS SETOF dbo.flight LANGUAGE sql STABLE SECURITY DEFINER SET datestyle = 'ISO, MDY' AS $$
    SELECT * FROM dbo.flight f
    WHERE (DepartDate IS NULL OR f."DepartDate" = DepartDate::timestamp::date)
      AND (ArrivalDate IS NULL OR f."ArrivalDate" = ArrivalDate::timestamp::date)
      AND (DestAirPort IS NULL OR f."ArriveCode" = DestAirPort)
      AND (DepartingAirport IS NULL OR f."DepartCode" = DepartingAirport)
    ORDER BY f."DepartDate", f."DepartTime"
$$;

CREATE FUNCTION dbo."spRetrieveFlightByResNum"(ReservationNum text)
RETURNS SETOF dbo.flight LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT f.* FROM dbo.flight f JOIN dbo.reservation r ON r.schedule_id = f."ID"
    WHERE r.reservation_number = ReservationNum::int
$$;

-- Column 7 is the seat count; columns 0 and 10 to 14 are hidden by the booking grid.
CREATE FUNCTION dbo."spRetrieveCustomerData"(ReservationNumber text)
RETURNS TABLE ("ReservationNumber" int, "FirstName" text, "LastName" text, "Address" text, "City" text,
               "State" text, "Phone" text, "NumSeats" int, "AmtPayed" numeric, "CreditNum" text,
               "SchedualID" int, "Departure Airport" text, "Destination Airport" text,
               "DepartDate" date, "DepartTime" time)
LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT r.reservation_number, r.first_name, r.last_name, r.address, r.city, r.state, r.phone,
           r.num_seats, r.amount_payed, r.credit_num, r.schedule_id, f."DepartAirport",
           f."ArriveAirport", f."DepartDate", f."DepartTime"
    FROM dbo.reservation r JOIN dbo.flight f ON f."ID" = r.schedule_id
    WHERE r.reservation_number = ReservationNumber::int
$$;

CREATE FUNCTION dbo."AirportsDesg"()
RETURNS TABLE ("AirportID" int, "Airport" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT airport_id, airport_name || ' (' || code || ')' FROM dbo.airport ORDER BY airport_name
$$;

CREATE FUNCTION dbo."spAddReservation"(FirstName text, LastName text, Address text, City text, State text,
                                       Phone text, NumSeats int, Payment numeric, Credit text,
                                       SchedualID int, OUT ReservationNumber int)
LANGUAGE sql SECURITY DEFINER AS $$
    INSERT INTO dbo.reservation (first_name, last_name, address, city, state, phone, num_seats,
                                 amount_payed, credit_num, schedule_id)
    VALUES (FirstName, LastName, Address, City, State, Phone, NumSeats, Payment, Credit, SchedualID)
    RETURNING reservation_number
$$;

-- "return" is false when that seat of that flight is already taken.
CREATE FUNCTION dbo."spAppendManifest"(ShedualID int, ReservationID int, SeatNum text, OUT "return" boolean)
LANGUAGE plpgsql SECURITY DEFINER AS $$
BEGIN
    INSERT INTO dbo.manifest (schedule_id, reservation_number, seat_location)
    VALUES (ShedualID, ReservationID, SeatNum) ON CONFLICT DO NOTHING;
    "return" := FOUND;
END
$$;

CREATE FUNCTION dbo."spIsSeatBooked"(SchedualID int, SeatNumber text, OUT Booked boolean)
LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT EXISTS (SELECT 1 FROM dbo.manifest m WHERE m.schedule_id = SchedualID AND m.seat_location = SeatNumber)
$$;

CREATE FUNCTION dbo."spSeatCost"(ACDesg text, Seat text, OUT SeatCost numeric)
LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT p.price FROM dbo.seat_price p JOIN dbo.aircraft c ON c.aircraft_id = p.aircraft_id
    WHERE c.designation = ACDesg AND p.seat_location = Seat
$$;

CREATE FUNCTION dbo."spAllAircraftSeatCosts"(ACDesg text)
RETURNS TABLE ("Seat" text, "Price" numeric) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT p.seat_location, p.price FROM dbo.seat_price p JOIN dbo.aircraft c ON c.aircraft_id = p.aircraft_id
    WHERE c.designation = ACDesg ORDER BY p.seat_location
$$;

CREATE FUNCTION dbo."spBookedSeats"(SchedualID int)
RETURNS TABLE ("Seat" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT seat_location FROM dbo.manifest WHERE schedule_id = SchedualID ORDER BY seat_location
$$;

CREATE FUNCTION dbo."FlightSeatingStatus"(Schedual int)
RETURNS TABLE ("Seat" text, "Price" numeric, "Status" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT p.seat_location, p.price,
           CASE WHEN m.seat_location IS NULL THEN 'Available' ELSE 'Occupied' END
    FROM dbo.schedule s
    JOIN dbo.seat_price p ON p.aircraft_id = s.aircraft_id
    LEFT JOIN dbo.manifest m ON m.schedule_id = s.schedule_id AND m.seat_location = p.seat_location
    WHERE s.schedule_id = Schedual ORDER BY p.seat_location
$$;

CREATE FUNCTION dbo."spCustomerSeats"(Reservation int)
RETURNS TABLE ("Seat" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT seat_location FROM dbo.manifest WHERE reservation_number = Reservation ORDER BY seat_location
$$;

-- Count: the reservation's manifest entries left after cancelling.
CREATE FUNCTION dbo."DeleteManifestEntry"(Reservation int, OUT Count int)
LANGUAGE plpgsql SECURITY DEFINER AS $$
BEGIN
    DELETE FROM dbo.manifest WHERE reservation_number = Reservation;
    SELECT count(*) INTO Count FROM dbo.manifest WHERE reservation_number = Reservation;
END
$$;

CREATE FUNCTION dbo."spUpdateSchedualStatus"(SchedualID int, Status text)
RETURNS void LANGUAGE plpgsql SECURITY DEFINER AS $$
BEGIN
    -- A status that is not listed yet is added, keeping the ids without gaps (see spFlightStatus).
    INSERT INTO dbo.flight_status (description)
    SELECT Status WHERE NOT EXISTS (SELECT 1 FROM dbo.flight_status WHERE description = Status);
    UPDATE dbo.schedule SET status_id = (SELECT status_id FROM dbo.flight_status WHERE description = Status)
    WHERE schedule_id = SchedualID;
END
$$;

CREATE FUNCTION dbo."spAppendSchedual"(Depart text, DepartDate date, DepartTime time, Dest text,
                                       ArrivalDate date, ArrivalTime time, Status int, ACDesg text)
RETURNS void LANGUAGE sql SECURITY DEFINER AS $$
    INSERT INTO dbo.schedule (depart_airport_id, depart_date, depart_time, arrive_airport_id,
                              arrive_date, arrive_time, status_id, aircraft_id)
    VALUES ((SELECT airport_id FROM dbo.airport WHERE code = Depart), DepartDate, DepartTime,
            (SELECT airport_id FROM dbo.airport WHERE code = Dest), ArrivalDate, ArrivalTime, Status,
            (SELECT aircraft_id FROM dbo.aircraft WHERE designation = ACDesg))
$$;

CREATE FUNCTION dbo."spAircrftDesg"()
RETURNS TABLE ("Designation" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT designation FROM dbo.aircraft ORDER BY aircraft_id
$$;

CREATE FUNCTION dbo."StatesList"()
RETURNS TABLE ("State" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT state_code::text FROM dbo.us_state ORDER BY state_code
$$;

-- In id order: the ids run from 1 without gaps, so a status's place in this list, counted from 1,
-- is the number that spAppendSchedual takes.
CREATE FUNCTION dbo."spFlightStatus"()
RETURNS TABLE ("Status" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT description FROM dbo.flight_status ORDER BY status_id
$$;

-- Granted but never called: the number of flights in the schedule.
CREATE FUNCTION dbo."Recordcount"(OUT Count int)
LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT count(*)::int FROM dbo.schedule
$$;

-- Granted but never called: the number of seats booked on a flight.
CREATE FUNCTION dbo."spCountSeatsUsed"(SchedualID int, OUT Count int)
LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT count(*)::int FROM dbo.manifest WHERE schedule_id = SchedualID
$$;

-- Granted but never called: the routines of dbo that the caller may execute.
CREATE FUNCTION dbo."spProcedurePermissions"()
RETURNS TABLE ("Procedure" text) LANGUAGE sql STABLE SECURITY DEFINER AS $$
    SELECT p.proname::text FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
    WHERE n.nspname = 'dbo' AND has_function_privilege(session_user, p.oid, 'EXECUTE')
    ORDER BY 1
$$;

-- Only what DatabaseMaintenance grants: no routine, table or connection is open to everyone.
REVOKE EXECUTE ON ALL FUNCTIONS IN SCHEMA dbo FROM PUBLIC;
DO $$ BEGIN EXECUTE format('REVOKE CONNECT ON DATABASE %I FROM PUBLIC', current_database()); END $$;
