-- Database version 01.00.00.00: creates schema dbo with every table of the logbook, the one Settings
-- row, and the functions the data layer calls as stored procedures. PostgreSQL dialect; DBUpdater
-- runs this file as one batch on a new database and then stores the version.
--
-- Conventions: table and column names are double-quoted in the case the DataSets use, so result
-- columns map onto DataSet columns by name. Parameters are declared unquoted (e.g. logbookID), so
-- they never clash with a column ("LogbookID"). Queries return their rows; inserts, updates and
-- deletes return the number of rows they touched (1 when a single row was written).
-- Times of day are stored on 1900-01-01; durations are whole minutes.

CREATE SCHEMA dbo;

-- Tables

CREATE TABLE dbo."DbInfo" (
	"Version" text NOT NULL
);

CREATE TABLE dbo."Usages" (
	"UsageDate" timestamp NOT NULL
);

CREATE TABLE dbo."Settings" (
	"SettingsID" uuid PRIMARY KEY,
	"CalculationsBasedOnBlockTime" boolean NOT NULL
);

-- False matches what the program assumes when no settings row can be read (flight time).
INSERT INTO dbo."Settings" ("SettingsID", "CalculationsBasedOnBlockTime") VALUES (gen_random_uuid(), false);

CREATE TABLE dbo."Logbooks" (
	"LogbookID" uuid PRIMARY KEY,
	"LogbookName" text NOT NULL,
	"LogbookType" smallint NOT NULL
);

CREATE TABLE dbo."LogbookPages" (
	"LogbookPageID" uuid PRIMARY KEY,
	"LogbookID" uuid NOT NULL REFERENCES dbo."Logbooks",
	"PageIndex" integer NOT NULL,
	"Year" integer NOT NULL
);

CREATE TABLE dbo."AircraftTypes" (
	"AircraftTypeID" uuid PRIMARY KEY,
	"AircraftTypeName" text NOT NULL,
	"ICAOCode" text NOT NULL,
	"Enabled" boolean NOT NULL,
	"MultiEngine" boolean NOT NULL,
	"MultiPilot" boolean NOT NULL
);

CREATE TABLE dbo."Aircraft" (
	"AircraftID" uuid PRIMARY KEY,
	"Registration" text NOT NULL,
	"AircraftTypeID" uuid NOT NULL REFERENCES dbo."AircraftTypes",
	"Enabled" boolean NOT NULL
);

CREATE TABLE dbo."Airports" (
	"AirportID" uuid PRIMARY KEY,
	"AirportName" text NOT NULL,
	"ICAOCode" text NOT NULL,
	"Enabled" boolean NOT NULL
);

CREATE TABLE dbo."AircraftPrices" (
	"AircraftPriceID" uuid PRIMARY KEY,
	"AircraftID" uuid NOT NULL REFERENCES dbo."Aircraft",
	"PriceName" text NOT NULL,
	"PricePerMinute" numeric NOT NULL,
	"FuelSurchargePerMinute" numeric NOT NULL,
	"Enabled" boolean NOT NULL
);

CREATE TABLE dbo."InstructionPrices" (
	"InstructionPriceID" uuid PRIMARY KEY,
	"PriceName" text NOT NULL,
	"PricePerMinute" numeric NOT NULL,
	"Enabled" boolean NOT NULL
);

CREATE TABLE dbo."LandingPrices" (
	"LandingPriceID" uuid PRIMARY KEY,
	"AircraftID" uuid NOT NULL REFERENCES dbo."Aircraft",
	"AirportID" uuid NOT NULL REFERENCES dbo."Airports",
	"PriceName" text NOT NULL,
	"Price" numeric NOT NULL,
	"Enabled" boolean NOT NULL
);

-- The 31 columns in the order of FlightColumns (FlightsTableAdapter.cs).
CREATE TABLE dbo."Flights" (
	"FlightID" uuid PRIMARY KEY,
	"LogbookPageID" uuid NOT NULL REFERENCES dbo."LogbookPages",
	"IndexOnPage" smallint NOT NULL,
	"DateOfFlight" timestamp,
	"BlockTimeStart" timestamp,
	"BlockTimeEnd" timestamp,
	"FlightTimeStart" timestamp,
	"FlightTimeEnd" timestamp,
	"DepartureAirportID" uuid REFERENCES dbo."Airports",
	"ArrivalAirportID" uuid REFERENCES dbo."Airports",
	"AircraftID" uuid REFERENCES dbo."Aircraft",
	"SingleEngineTime" integer,
	"MultiEngineTime" integer,
	"MultiPilotTime" integer,
	"TotalTimeOfFlight" integer,
	"PICName" text,
	"LandingsDay" smallint,
	"LandingsNight" smallint,
	"NightTime" integer,
	"IFRTime" integer,
	"PICTime" integer,
	"CopiTime" integer,
	"DualTime" integer,
	"InstructorTime" integer,
	"Remark" text,
	"AircraftPriceID" uuid REFERENCES dbo."AircraftPrices",
	"InstructionPriceID" uuid REFERENCES dbo."InstructionPrices",
	"IsRemarkOnly" boolean NOT NULL,
	"InstructionTimeStart" timestamp,
	"InstructionTimeEnd" timestamp,
	"IsPaid" boolean NOT NULL
);

CREATE TABLE dbo."LandingPricesPerFlight" (
	"LandingPricePerFlightID" uuid PRIMARY KEY,
	"FlightID" uuid NOT NULL REFERENCES dbo."Flights",
	"LandingPriceID" uuid NOT NULL REFERENCES dbo."LandingPrices",
	"IndexInFlight" smallint NOT NULL
);

CREATE TABLE dbo."News" (
	"NewsID" uuid PRIMARY KEY,
	"Title" text NOT NULL,
	"URL" text NOT NULL,
	"ShowOnEveryStart" boolean NOT NULL
);

-- ObjectID is the flight (Type 0), logbook page (1) or aircraft (2) the file belongs to.
CREATE TABLE dbo."Attachments" (
	"AttachmentID" uuid PRIMARY KEY,
	"Type" smallint NOT NULL,
	"ObjectID" uuid NOT NULL,
	"Title" text NOT NULL,
	"FileName" text NOT NULL,
	"DateAndTime" timestamp NOT NULL,
	"Data" bytea
);

-- Views

-- A flight row as Flight_GetAll and Flight_GetFirstEmpty return it: the 31 stored columns plus
-- the logbook's name and type and the page's 0-based index.
CREATE VIEW dbo."FlightRows" AS
	SELECT f.*, l."LogbookName", p."PageIndex", l."LogbookType"
	FROM dbo."Flights" f
	JOIN dbo."LogbookPages" p ON p."LogbookPageID" = f."LogbookPageID"
	JOIN dbo."Logbooks" l ON l."LogbookID" = p."LogbookID";

-- Minutes from a start to an end time of day; an end before the start lies on the next day.
CREATE FUNCTION dbo."MinutesBetween"(startTime timestamp, endTime timestamp) RETURNS integer
	LANGUAGE sql IMMUTABLE AS $$
	SELECT ((EXTRACT(EPOCH FROM endTime - startTime) / 60)::integer + 1440) % 1440
$$;

-- One row per dated flight with what the statistics group by and sum: the aircraft type and
-- registration, the flight and instruction minutes and the three prices (0 when none applies).
-- Aircraft price = total minutes x (price + fuel surcharge per minute); landing price = the sum of
-- the flight's landing fees; instructor price = instruction minutes x price per minute.
CREATE VIEW dbo."FlightStatistics" AS
	SELECT f.*,
		t."AircraftTypeID", t."AircraftTypeName", a."Registration",
		dbo."MinutesBetween"(f."FlightTimeStart", f."FlightTimeEnd") AS "FlightMinutes",
		COALESCE(f."TotalTimeOfFlight" * (ap."PricePerMinute" + ap."FuelSurchargePerMinute"), 0) AS "AircraftPrice",
		COALESCE((SELECT SUM(lp."Price") FROM dbo."LandingPricesPerFlight" lpf
			JOIN dbo."LandingPrices" lp ON lp."LandingPriceID" = lpf."LandingPriceID"
			WHERE lpf."FlightID" = f."FlightID"), 0) AS "LandingPrice",
		COALESCE(dbo."MinutesBetween"(f."InstructionTimeStart", f."InstructionTimeEnd") * ip."PricePerMinute", 0) AS "InstructorPrice"
	FROM dbo."Flights" f
	LEFT JOIN dbo."Aircraft" a ON a."AircraftID" = f."AircraftID"
	LEFT JOIN dbo."AircraftTypes" t ON t."AircraftTypeID" = a."AircraftTypeID"
	LEFT JOIN dbo."AircraftPrices" ap ON ap."AircraftPriceID" = f."AircraftPriceID"
	LEFT JOIN dbo."InstructionPrices" ip ON ip."InstructionPriceID" = f."InstructionPriceID"
	WHERE f."DateOfFlight" IS NOT NULL;

-- Flights

-- Every filter that is not NULL applies; ordered by logbook, page, then slot.
CREATE FUNCTION dbo."Flight_GetAll"(logbookPageID uuid, logbookID uuid, aircraftID uuid, isPaid boolean)
	RETURNS SETOF dbo."FlightRows" LANGUAGE sql STABLE AS $$
	SELECT r.* FROM dbo."FlightRows" r
	JOIN dbo."LogbookPages" p ON p."LogbookPageID" = r."LogbookPageID"
	WHERE (logbookPageID IS NULL OR r."LogbookPageID" = logbookPageID)
		AND (logbookID IS NULL OR p."LogbookID" = logbookID)
		AND (aircraftID IS NULL OR r."AircraftID" = aircraftID)
		AND (isPaid IS NULL OR r."IsPaid" = isPaid)
	ORDER BY r."LogbookName", p."LogbookID", r."PageIndex", r."IndexOnPage"
$$;

-- The logbook's first slot (by page, then slot) whose flight has none of the fields Flight.IsEmpty
-- tests and no landing fee.
CREATE FUNCTION dbo."Flight_GetFirstEmpty"(logbookID uuid)
	RETURNS SETOF dbo."FlightRows" LANGUAGE sql STABLE AS $$
	SELECT r.* FROM dbo."FlightRows" r
	JOIN dbo."LogbookPages" p ON p."LogbookPageID" = r."LogbookPageID"
	WHERE p."LogbookID" = logbookID
		AND r."DateOfFlight" IS NULL AND r."BlockTimeStart" IS NULL AND r."BlockTimeEnd" IS NULL
		AND r."FlightTimeStart" IS NULL AND r."FlightTimeEnd" IS NULL
		AND r."DepartureAirportID" IS NULL AND r."ArrivalAirportID" IS NULL AND r."AircraftID" IS NULL
		AND r."SingleEngineTime" IS NULL AND r."MultiEngineTime" IS NULL AND r."MultiPilotTime" IS NULL
		AND r."TotalTimeOfFlight" IS NULL AND COALESCE(r."PICName", '') = ''
		AND r."LandingsDay" IS NULL AND r."LandingsNight" IS NULL AND r."IFRTime" IS NULL
		AND r."PICTime" IS NULL AND r."CopiTime" IS NULL AND r."DualTime" IS NULL AND r."InstructorTime" IS NULL
		AND COALESCE(r."Remark", '') = '' AND r."AircraftPriceID" IS NULL AND r."InstructionPriceID" IS NULL
		AND NOT EXISTS (SELECT 1 FROM dbo."LandingPricesPerFlight" lpf WHERE lpf."FlightID" = r."FlightID")
	ORDER BY r."PageIndex", r."IndexOnPage"
	LIMIT 1
$$;

-- A NULL indexOnPage stores the lowest slot of the page that no flight uses yet.
CREATE FUNCTION dbo."Flight_Insert"(flightID uuid, logbookPageID uuid, indexOnPage smallint, isRemarkOnly boolean,
	dateOfFlight timestamp, blockTimeStart timestamp, blockTimeEnd timestamp, flightTimeStart timestamp, flightTimeEnd timestamp,
	departureAirportID uuid, arrivalAirportID uuid, aircraftID uuid,
	singleEngineTime integer, multiEngineTime integer, multiPilotTime integer, totalTimeOfFlight integer,
	picName text, landingsDay smallint, landingsNight smallint,
	nightTime integer, ifrTime integer, picTime integer, copiTime integer, dualTime integer, instructorTime integer,
	remark text, isPaid boolean, aircraftPriceID uuid, instructionTimeStart timestamp, instructionTimeEnd timestamp,
	instructionPriceID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."Flights" ("FlightID", "LogbookPageID", "IndexOnPage", "IsRemarkOnly",
			"DateOfFlight", "BlockTimeStart", "BlockTimeEnd", "FlightTimeStart", "FlightTimeEnd",
			"DepartureAirportID", "ArrivalAirportID", "AircraftID",
			"SingleEngineTime", "MultiEngineTime", "MultiPilotTime", "TotalTimeOfFlight",
			"PICName", "LandingsDay", "LandingsNight",
			"NightTime", "IFRTime", "PICTime", "CopiTime", "DualTime", "InstructorTime",
			"Remark", "IsPaid", "AircraftPriceID", "InstructionTimeStart", "InstructionTimeEnd", "InstructionPriceID")
		VALUES (flightID, logbookPageID,
			COALESCE(indexOnPage, (SELECT MIN(s)::smallint FROM generate_series(0, 255) s
				WHERE NOT EXISTS (SELECT 1 FROM dbo."Flights" x WHERE x."LogbookPageID" = logbookPageID AND x."IndexOnPage" = s))),
			isRemarkOnly,
			dateOfFlight, blockTimeStart, blockTimeEnd, flightTimeStart, flightTimeEnd,
			departureAirportID, arrivalAirportID, aircraftID,
			singleEngineTime, multiEngineTime, multiPilotTime, totalTimeOfFlight,
			picName, landingsDay, landingsNight,
			nightTime, ifrTime, picTime, copiTime, dualTime, instructorTime,
			remark, isPaid, aircraftPriceID, instructionTimeStart, instructionTimeEnd, instructionPriceID)
		RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- A NULL indexOnPage keeps the stored slot.
CREATE FUNCTION dbo."Flight_Update"(flightID uuid, logbookPageID uuid, indexOnPage smallint, isRemarkOnly boolean,
	dateOfFlight timestamp, blockTimeStart timestamp, blockTimeEnd timestamp, flightTimeStart timestamp, flightTimeEnd timestamp,
	departureAirportID uuid, arrivalAirportID uuid, aircraftID uuid,
	singleEngineTime integer, multiEngineTime integer, multiPilotTime integer, totalTimeOfFlight integer,
	picName text, landingsDay smallint, landingsNight smallint,
	nightTime integer, ifrTime integer, picTime integer, copiTime integer, dualTime integer, instructorTime integer,
	remark text, isPaid boolean, aircraftPriceID uuid, instructionTimeStart timestamp, instructionTimeEnd timestamp,
	instructionPriceID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Flights" SET "LogbookPageID" = logbookPageID, "IndexOnPage" = COALESCE(indexOnPage, "IndexOnPage"),
			"IsRemarkOnly" = isRemarkOnly, "DateOfFlight" = dateOfFlight,
			"BlockTimeStart" = blockTimeStart, "BlockTimeEnd" = blockTimeEnd,
			"FlightTimeStart" = flightTimeStart, "FlightTimeEnd" = flightTimeEnd,
			"DepartureAirportID" = departureAirportID, "ArrivalAirportID" = arrivalAirportID, "AircraftID" = aircraftID,
			"SingleEngineTime" = singleEngineTime, "MultiEngineTime" = multiEngineTime,
			"MultiPilotTime" = multiPilotTime, "TotalTimeOfFlight" = totalTimeOfFlight,
			"PICName" = picName, "LandingsDay" = landingsDay, "LandingsNight" = landingsNight,
			"NightTime" = nightTime, "IFRTime" = ifrTime, "PICTime" = picTime, "CopiTime" = copiTime,
			"DualTime" = dualTime, "InstructorTime" = instructorTime, "Remark" = remark, "IsPaid" = isPaid,
			"AircraftPriceID" = aircraftPriceID, "InstructionTimeStart" = instructionTimeStart,
			"InstructionTimeEnd" = instructionTimeEnd, "InstructionPriceID" = instructionPriceID
		WHERE "FlightID" = flightID
		RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

-- Removes the flight's landing fees with it.
CREATE FUNCTION dbo."Flight_Delete"(flightID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH p AS (DELETE FROM dbo."LandingPricesPerFlight" WHERE "FlightID" = flightID),
	d AS (DELETE FROM dbo."Flights" WHERE "FlightID" = flightID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

-- Each flight takes the other's page and slot.
CREATE FUNCTION dbo."Flight_Swap"(flight1ID uuid, flight2ID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH a AS (SELECT "FlightID", "LogbookPageID", "IndexOnPage" FROM dbo."Flights" WHERE "FlightID" IN (flight1ID, flight2ID)),
	u AS (
		UPDATE dbo."Flights" f SET "LogbookPageID" = a."LogbookPageID", "IndexOnPage" = a."IndexOnPage"
		FROM a
		WHERE f."FlightID" IN (flight1ID, flight2ID) AND a."FlightID" <> f."FlightID"
		RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

-- Moves flight1 next to flight2 (before it when moveAfter is false) in the logbook's order of pages
-- and slots. The logbook's slots stay the same; the flights between the old and the new place each
-- move one slot towards the place flight1 left.
CREATE FUNCTION dbo."Flight_Move"(flight1ID uuid, flight2ID uuid, moveAfter boolean) RETURNS integer LANGUAGE sql AS $$
	WITH o AS (
		SELECT f."FlightID", f."LogbookPageID", f."IndexOnPage",
			ROW_NUMBER() OVER (ORDER BY p."PageIndex", f."IndexOnPage") AS pos
		FROM dbo."Flights" f
		JOIN dbo."LogbookPages" p ON p."LogbookPageID" = f."LogbookPageID"
		WHERE p."LogbookID" = (SELECT p1."LogbookID" FROM dbo."Flights" f1
			JOIN dbo."LogbookPages" p1 ON p1."LogbookPageID" = f1."LogbookPageID" WHERE f1."FlightID" = flight1ID)),
	t AS (SELECT pos FROM o WHERE "FlightID" = flight2ID),
	n AS (
		SELECT o."FlightID",
			ROW_NUMBER() OVER (ORDER BY CASE WHEN o."FlightID" = flight1ID
				THEN t.pos + CASE WHEN moveAfter THEN 0.5 ELSE -0.5 END ELSE o.pos END) AS pos
		FROM o, t),
	u AS (
		UPDATE dbo."Flights" f SET "LogbookPageID" = s."LogbookPageID", "IndexOnPage" = s."IndexOnPage"
		FROM n JOIN o s ON s.pos = n.pos
		WHERE f."FlightID" = n."FlightID"
			AND (f."LogbookPageID", f."IndexOnPage") IS DISTINCT FROM (s."LogbookPageID", s."IndexOnPage")
		RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."Flight_MoveBefore"(flight1ID uuid, flight2ID uuid) RETURNS integer LANGUAGE sql AS $$
	SELECT dbo."Flight_Move"(flight1ID, flight2ID, false)
$$;

CREATE FUNCTION dbo."Flight_MoveAfter"(flight1ID uuid, flight2ID uuid) RETURNS integer LANGUAGE sql AS $$
	SELECT dbo."Flight_Move"(flight1ID, flight2ID, true)
$$;

-- Landing fees per flight

CREATE FUNCTION dbo."LandingPricePerFlight_GetByFlight"(flightID uuid)
	RETURNS TABLE ("LandingPricePerFlightID" uuid, "FlightID" uuid, "LandingPriceID" uuid, "IndexInFlight" smallint)
	LANGUAGE sql STABLE AS $$
	SELECT x."LandingPricePerFlightID", x."FlightID", x."LandingPriceID", x."IndexInFlight"
	FROM dbo."LandingPricesPerFlight" x WHERE x."FlightID" = flightID ORDER BY x."IndexInFlight"
$$;

CREATE FUNCTION dbo."LandingPricePerFlight_Insert"(landingPricePerFlightID uuid, flightID uuid, landingPriceID uuid, indexInFlight smallint)
	RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."LandingPricesPerFlight" ("LandingPricePerFlightID", "FlightID", "LandingPriceID", "IndexInFlight")
		VALUES (landingPricePerFlightID, flightID, landingPriceID, indexInFlight) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."LandingPricePerFlight_Update"(landingPricePerFlightID uuid, flightID uuid, landingPriceID uuid, indexInFlight smallint)
	RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."LandingPricesPerFlight" SET "FlightID" = flightID, "LandingPriceID" = landingPriceID, "IndexInFlight" = indexInFlight
		WHERE "LandingPricePerFlightID" = landingPricePerFlightID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."LandingPricePerFlight_Delete"(landingPricePerFlightID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."LandingPricesPerFlight" WHERE "LandingPricePerFlightID" = landingPricePerFlightID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

-- Logbooks

CREATE FUNCTION dbo."Logbook_GetAll"()
	RETURNS TABLE ("LogbookID" uuid, "LogbookName" text, "LogbookType" smallint) LANGUAGE sql STABLE AS $$
	SELECT l."LogbookID", l."LogbookName", l."LogbookType" FROM dbo."Logbooks" l ORDER BY l."LogbookName"
$$;

CREATE FUNCTION dbo."Logbook_Insert"(logbookID uuid, logbookName text, logbookType smallint) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."Logbooks" ("LogbookID", "LogbookName", "LogbookType") VALUES (logbookID, logbookName, logbookType)
		RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."Logbook_Update"(logbookID uuid, logbookName text, logbookType smallint) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Logbooks" SET "LogbookName" = logbookName, "LogbookType" = logbookType
		WHERE "LogbookID" = logbookID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

-- Deletes the logbook with its pages, their flights, the flights' landing fees and the
-- attachments of those pages and flights.
CREATE FUNCTION dbo."Logbook_Delete"(logbookID uuid) RETURNS integer LANGUAGE sql AS $$
	DELETE FROM dbo."Attachments" WHERE ("Type" = 1 AND "ObjectID" IN (SELECT "LogbookPageID" FROM dbo."LogbookPages" WHERE "LogbookID" = logbookID))
		OR ("Type" = 0 AND "ObjectID" IN (SELECT f."FlightID" FROM dbo."Flights" f
			JOIN dbo."LogbookPages" p ON p."LogbookPageID" = f."LogbookPageID" WHERE p."LogbookID" = logbookID));
	DELETE FROM dbo."LandingPricesPerFlight" WHERE "FlightID" IN (SELECT f."FlightID" FROM dbo."Flights" f
		JOIN dbo."LogbookPages" p ON p."LogbookPageID" = f."LogbookPageID" WHERE p."LogbookID" = logbookID);
	DELETE FROM dbo."Flights" WHERE "LogbookPageID" IN (SELECT "LogbookPageID" FROM dbo."LogbookPages" WHERE "LogbookID" = logbookID);
	DELETE FROM dbo."LogbookPages" WHERE "LogbookID" = logbookID;
	WITH d AS (DELETE FROM dbo."Logbooks" WHERE "LogbookID" = logbookID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

-- Logbook pages

CREATE FUNCTION dbo."LogbookPage_GetByLogbook"(logbookID uuid)
	RETURNS TABLE ("LogbookPageID" uuid, "LogbookID" uuid, "PageIndex" integer, "Year" integer) LANGUAGE sql STABLE AS $$
	SELECT p."LogbookPageID", p."LogbookID", p."PageIndex", p."Year" FROM dbo."LogbookPages" p
	WHERE p."LogbookID" = logbookID ORDER BY p."PageIndex"
$$;

CREATE FUNCTION dbo."LogbookPage_GetByID"(logbookPageID uuid)
	RETURNS TABLE ("LogbookPageID" uuid, "LogbookID" uuid, "PageIndex" integer, "Year" integer) LANGUAGE sql STABLE AS $$
	SELECT p."LogbookPageID", p."LogbookID", p."PageIndex", p."Year" FROM dbo."LogbookPages" p
	WHERE p."LogbookPageID" = logbookPageID
$$;

-- The logbook's last page that holds fewer than flightsPerPage flights.
CREATE FUNCTION dbo."LogbookPage_GetLastWithSpace"(logbookID uuid, flightsPerPage integer)
	RETURNS TABLE ("LogbookPageID" uuid, "LogbookID" uuid, "PageIndex" integer, "Year" integer) LANGUAGE sql STABLE AS $$
	SELECT p."LogbookPageID", p."LogbookID", p."PageIndex", p."Year" FROM dbo."LogbookPages" p
	WHERE p."LogbookID" = logbookID
		AND (SELECT COUNT(*) FROM dbo."Flights" f WHERE f."LogbookPageID" = p."LogbookPageID") < flightsPerPage
	ORDER BY p."PageIndex" DESC
	LIMIT 1
$$;

-- A NULL pageIndex stores the number of pages the logbook has so far (the next index).
CREATE FUNCTION dbo."LogbookPage_Insert"(logbookPageID uuid, logbookID uuid, pageIndex integer, year integer)
	RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."LogbookPages" ("LogbookPageID", "LogbookID", "PageIndex", "Year")
		VALUES (logbookPageID, logbookID,
			COALESCE(pageIndex, (SELECT COUNT(*)::integer FROM dbo."LogbookPages" x WHERE x."LogbookID" = logbookID)), year)
		RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- A NULL pageIndex keeps the stored index.
CREATE FUNCTION dbo."LogbookPage_Update"(logbookPageID uuid, logbookID uuid, pageIndex integer, year integer)
	RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."LogbookPages" SET "LogbookID" = logbookID, "PageIndex" = COALESCE(pageIndex, "PageIndex"), "Year" = year
		WHERE "LogbookPageID" = logbookPageID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

-- Deletes the page with its flights, their landing fees and the attachments of the page and its
-- flights.
CREATE FUNCTION dbo."LogbookPage_Delete"(logbookPageID uuid) RETURNS integer LANGUAGE sql AS $$
	DELETE FROM dbo."Attachments" WHERE ("Type" = 1 AND "ObjectID" = logbookPageID)
		OR ("Type" = 0 AND "ObjectID" IN (SELECT "FlightID" FROM dbo."Flights" WHERE "LogbookPageID" = logbookPageID));
	DELETE FROM dbo."LandingPricesPerFlight" WHERE "FlightID" IN (SELECT "FlightID" FROM dbo."Flights" WHERE "LogbookPageID" = logbookPageID);
	DELETE FROM dbo."Flights" WHERE "LogbookPageID" = logbookPageID;
	WITH d AS (DELETE FROM dbo."LogbookPages" WHERE "LogbookPageID" = logbookPageID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

-- One row of totals over the flights on the logbook's pages before the given page; when the page is
-- not stored yet, over all stored pages of the logbook.
CREATE FUNCTION dbo."LogbookPage_GetPreviousPagesInfo"(logbookPageID uuid, logbookID uuid)
	RETURNS TABLE ("SingleEngineTime" integer, "MultiEngineTime" integer, "MultiPilotTime" integer,
		"TotalTimeOfFlight" integer, "NightTime" integer, "IFRTime" integer, "PICTime" integer, "CopiTime" integer,
		"DualTime" integer, "InstructorTime" integer, "LandingsDay" integer, "LandingsNight" integer)
	LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(f."SingleEngineTime"), 0)::integer, COALESCE(SUM(f."MultiEngineTime"), 0)::integer,
		COALESCE(SUM(f."MultiPilotTime"), 0)::integer, COALESCE(SUM(f."TotalTimeOfFlight"), 0)::integer,
		COALESCE(SUM(f."NightTime"), 0)::integer, COALESCE(SUM(f."IFRTime"), 0)::integer,
		COALESCE(SUM(f."PICTime"), 0)::integer, COALESCE(SUM(f."CopiTime"), 0)::integer,
		COALESCE(SUM(f."DualTime"), 0)::integer, COALESCE(SUM(f."InstructorTime"), 0)::integer,
		COALESCE(SUM(f."LandingsDay"), 0)::integer, COALESCE(SUM(f."LandingsNight"), 0)::integer
	FROM dbo."Flights" f
	JOIN dbo."LogbookPages" p ON p."LogbookPageID" = f."LogbookPageID"
	WHERE p."LogbookID" = logbookID
		AND p."PageIndex" < COALESCE((SELECT x."PageIndex" FROM dbo."LogbookPages" x WHERE x."LogbookPageID" = logbookPageID), 2147483647)
$$;

-- Aircraft

CREATE FUNCTION dbo."Aircraft_GetAll"()
	RETURNS TABLE ("AircraftID" uuid, "Registration" text, "AircraftTypeID" uuid, "Enabled" boolean) LANGUAGE sql STABLE AS $$
	SELECT a."AircraftID", a."Registration", a."AircraftTypeID", a."Enabled" FROM dbo."Aircraft" a ORDER BY a."Registration"
$$;

CREATE FUNCTION dbo."Aircraft_Insert"(aircraftID uuid, registration text, aircraftTypeID uuid, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."Aircraft" ("AircraftID", "Registration", "AircraftTypeID", "Enabled")
		VALUES (aircraftID, registration, aircraftTypeID, enabled) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."Aircraft_Update"(aircraftID uuid, registration text, aircraftTypeID uuid, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Aircraft" SET "Registration" = registration, "AircraftTypeID" = aircraftTypeID, "Enabled" = enabled
		WHERE "AircraftID" = aircraftID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."Aircraft_Delete"(aircraftID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."Aircraft" WHERE "AircraftID" = aircraftID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."Aircraft_CanBeDeleted"(aircraftID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."Flights" WHERE "AircraftID" = aircraftID)
		AND NOT EXISTS (SELECT 1 FROM dbo."AircraftPrices" WHERE "AircraftID" = aircraftID)
		AND NOT EXISTS (SELECT 1 FROM dbo."LandingPrices" WHERE "AircraftID" = aircraftID)
		AND NOT EXISTS (SELECT 1 FROM dbo."Attachments" WHERE "Type" = 2 AND "ObjectID" = aircraftID)
$$;

-- Aircraft types

CREATE FUNCTION dbo."AircraftType_GetAll"()
	RETURNS TABLE ("AircraftTypeID" uuid, "AircraftTypeName" text, "ICAOCode" text, "Enabled" boolean,
		"MultiEngine" boolean, "MultiPilot" boolean) LANGUAGE sql STABLE AS $$
	SELECT t."AircraftTypeID", t."AircraftTypeName", t."ICAOCode", t."Enabled", t."MultiEngine", t."MultiPilot"
	FROM dbo."AircraftTypes" t ORDER BY t."AircraftTypeName"
$$;

CREATE FUNCTION dbo."AircraftType_Insert"(aircraftTypeID uuid, aircraftTypeName text, icaoCode text, enabled boolean,
	multiEngine boolean, multiPilot boolean) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."AircraftTypes" ("AircraftTypeID", "AircraftTypeName", "ICAOCode", "Enabled", "MultiEngine", "MultiPilot")
		VALUES (aircraftTypeID, aircraftTypeName, icaoCode, enabled, multiEngine, multiPilot) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."AircraftType_Update"(aircraftTypeID uuid, aircraftTypeName text, icaoCode text, enabled boolean,
	multiEngine boolean, multiPilot boolean) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."AircraftTypes" SET "AircraftTypeName" = aircraftTypeName, "ICAOCode" = icaoCode, "Enabled" = enabled,
			"MultiEngine" = multiEngine, "MultiPilot" = multiPilot
		WHERE "AircraftTypeID" = aircraftTypeID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."AircraftType_Delete"(aircraftTypeID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."AircraftTypes" WHERE "AircraftTypeID" = aircraftTypeID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."AircraftType_CanBeDeleted"(aircraftTypeID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."Aircraft" WHERE "AircraftTypeID" = aircraftTypeID)
$$;

-- Airports

CREATE FUNCTION dbo."Airport_GetAll"()
	RETURNS TABLE ("AirportID" uuid, "AirportName" text, "ICAOCode" text, "Enabled" boolean) LANGUAGE sql STABLE AS $$
	SELECT a."AirportID", a."AirportName", a."ICAOCode", a."Enabled" FROM dbo."Airports" a ORDER BY a."ICAOCode"
$$;

CREATE FUNCTION dbo."Airport_Insert"(airportID uuid, airportName text, icaoCode text, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."Airports" ("AirportID", "AirportName", "ICAOCode", "Enabled")
		VALUES (airportID, airportName, icaoCode, enabled) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."Airport_Update"(airportID uuid, airportName text, icaoCode text, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Airports" SET "AirportName" = airportName, "ICAOCode" = icaoCode, "Enabled" = enabled
		WHERE "AirportID" = airportID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."Airport_Delete"(airportID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."Airports" WHERE "AirportID" = airportID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."Airport_CanBeDeleted"(airportID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."Flights" WHERE "DepartureAirportID" = airportID OR "ArrivalAirportID" = airportID)
		AND NOT EXISTS (SELECT 1 FROM dbo."LandingPrices" WHERE "AirportID" = airportID)
$$;

-- Aircraft prices

CREATE FUNCTION dbo."AircraftPrice_GetAll"()
	RETURNS TABLE ("AircraftPriceID" uuid, "AircraftID" uuid, "PriceName" text, "PricePerMinute" numeric,
		"FuelSurchargePerMinute" numeric, "Enabled" boolean) LANGUAGE sql STABLE AS $$
	SELECT x."AircraftPriceID", x."AircraftID", x."PriceName", x."PricePerMinute", x."FuelSurchargePerMinute", x."Enabled"
	FROM dbo."AircraftPrices" x ORDER BY x."PriceName"
$$;

CREATE FUNCTION dbo."AircraftPrice_Insert"(aircraftPriceID uuid, aircraftID uuid, priceName text, pricePerMinute numeric,
	fuelSurchargePerMinute numeric, enabled boolean) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."AircraftPrices" ("AircraftPriceID", "AircraftID", "PriceName", "PricePerMinute", "FuelSurchargePerMinute", "Enabled")
		VALUES (aircraftPriceID, aircraftID, priceName, pricePerMinute, fuelSurchargePerMinute, enabled) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."AircraftPrice_Update"(aircraftPriceID uuid, aircraftID uuid, priceName text, pricePerMinute numeric,
	fuelSurchargePerMinute numeric, enabled boolean) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."AircraftPrices" SET "AircraftID" = aircraftID, "PriceName" = priceName, "PricePerMinute" = pricePerMinute,
			"FuelSurchargePerMinute" = fuelSurchargePerMinute, "Enabled" = enabled
		WHERE "AircraftPriceID" = aircraftPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."AircraftPrice_Delete"(aircraftPriceID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."AircraftPrices" WHERE "AircraftPriceID" = aircraftPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."AircraftPrice_CanBeDeleted"(aircraftPriceID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."Flights" WHERE "AircraftPriceID" = aircraftPriceID)
$$;

-- Instruction prices

CREATE FUNCTION dbo."InstructionPrice_GetAll"()
	RETURNS TABLE ("InstructionPriceID" uuid, "PriceName" text, "PricePerMinute" numeric, "Enabled" boolean)
	LANGUAGE sql STABLE AS $$
	SELECT x."InstructionPriceID", x."PriceName", x."PricePerMinute", x."Enabled" FROM dbo."InstructionPrices" x ORDER BY x."PriceName"
$$;

CREATE FUNCTION dbo."InstructionPrice_Insert"(instructionPriceID uuid, priceName text, pricePerMinute numeric, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."InstructionPrices" ("InstructionPriceID", "PriceName", "PricePerMinute", "Enabled")
		VALUES (instructionPriceID, priceName, pricePerMinute, enabled) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."InstructionPrice_Update"(instructionPriceID uuid, priceName text, pricePerMinute numeric, enabled boolean)
	RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."InstructionPrices" SET "PriceName" = priceName, "PricePerMinute" = pricePerMinute, "Enabled" = enabled
		WHERE "InstructionPriceID" = instructionPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."InstructionPrice_Delete"(instructionPriceID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."InstructionPrices" WHERE "InstructionPriceID" = instructionPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."InstructionPrice_CanBeDeleted"(instructionPriceID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."Flights" WHERE "InstructionPriceID" = instructionPriceID)
$$;

-- Landing prices

CREATE FUNCTION dbo."LandingPrice_GetAll"()
	RETURNS TABLE ("LandingPriceID" uuid, "AircraftID" uuid, "AirportID" uuid, "PriceName" text, "Price" numeric,
		"Enabled" boolean) LANGUAGE sql STABLE AS $$
	SELECT x."LandingPriceID", x."AircraftID", x."AirportID", x."PriceName", x."Price", x."Enabled"
	FROM dbo."LandingPrices" x ORDER BY x."PriceName"
$$;

CREATE FUNCTION dbo."LandingPrice_Insert"(landingPriceID uuid, aircraftID uuid, airportID uuid, priceName text, price numeric,
	enabled boolean) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."LandingPrices" ("LandingPriceID", "AircraftID", "AirportID", "PriceName", "Price", "Enabled")
		VALUES (landingPriceID, aircraftID, airportID, priceName, price, enabled) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

CREATE FUNCTION dbo."LandingPrice_Update"(landingPriceID uuid, aircraftID uuid, airportID uuid, priceName text, price numeric,
	enabled boolean) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."LandingPrices" SET "AircraftID" = aircraftID, "AirportID" = airportID, "PriceName" = priceName,
			"Price" = price, "Enabled" = enabled
		WHERE "LandingPriceID" = landingPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."LandingPrice_Delete"(landingPriceID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."LandingPrices" WHERE "LandingPriceID" = landingPriceID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

CREATE FUNCTION dbo."LandingPrice_CanBeDeleted"(landingPriceID uuid) RETURNS TABLE ("CanBeDeleted" boolean) LANGUAGE sql STABLE AS $$
	SELECT NOT EXISTS (SELECT 1 FROM dbo."LandingPricesPerFlight" WHERE "LandingPriceID" = landingPriceID)
$$;

-- Settings

CREATE FUNCTION dbo."Settings_Get"()
	RETURNS TABLE ("SettingsID" uuid, "CalculationsBasedOnBlockTime" boolean) LANGUAGE sql STABLE AS $$
	SELECT s."SettingsID", s."CalculationsBasedOnBlockTime" FROM dbo."Settings" s
$$;

CREATE FUNCTION dbo."Settings_Update"(settingsID uuid, calculationsBasedOnBlockTime boolean) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Settings" SET "CalculationsBasedOnBlockTime" = calculationsBasedOnBlockTime
		WHERE "SettingsID" = settingsID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

-- News already shown

CREATE FUNCTION dbo."News_GetAll"()
	RETURNS TABLE ("NewsID" uuid, "Title" text, "URL" text, "ShowOnEveryStart" boolean) LANGUAGE sql STABLE AS $$
	SELECT n."NewsID", n."Title", n."URL", n."ShowOnEveryStart" FROM dbo."News" n
$$;

CREATE FUNCTION dbo."News_GetByID"(newsID uuid)
	RETURNS TABLE ("NewsID" uuid, "Title" text, "URL" text, "ShowOnEveryStart" boolean) LANGUAGE sql STABLE AS $$
	SELECT n."NewsID", n."Title", n."URL", n."ShowOnEveryStart" FROM dbo."News" n WHERE n."NewsID" = newsID
$$;

CREATE FUNCTION dbo."News_Insert"(newsID uuid, title text, url text, showOnEveryStart boolean) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."News" ("NewsID", "Title", "URL", "ShowOnEveryStart") VALUES (newsID, title, url, showOnEveryStart)
		RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- Attachments

-- The list leaves the file out (Data NULL) and gives its size in Length.
CREATE FUNCTION dbo."Attachment_GetByObject"(type smallint, objectID uuid)
	RETURNS TABLE ("AttachmentID" uuid, "Type" smallint, "ObjectID" uuid, "Title" text, "FileName" text,
		"DateAndTime" timestamp, "Data" bytea, "Length" bigint) LANGUAGE sql STABLE AS $$
	SELECT a."AttachmentID", a."Type", a."ObjectID", a."Title", a."FileName", a."DateAndTime", NULL::bytea,
		COALESCE(octet_length(a."Data"), 0)::bigint
	FROM dbo."Attachments" a WHERE a."Type" = type AND a."ObjectID" = objectID ORDER BY a."DateAndTime"
$$;

CREATE FUNCTION dbo."Attachment_GetData"(attachmentID uuid) RETURNS TABLE ("Data" bytea) LANGUAGE sql STABLE AS $$
	SELECT a."Data" FROM dbo."Attachments" a WHERE a."AttachmentID" = attachmentID
$$;

CREATE FUNCTION dbo."Attachment_Insert"(attachmentID uuid, type smallint, objectID uuid, title text, fileName text,
	dateAndTime timestamp, data bytea) RETURNS integer LANGUAGE sql AS $$
	WITH i AS (
		INSERT INTO dbo."Attachments" ("AttachmentID", "Type", "ObjectID", "Title", "FileName", "DateAndTime", "Data")
		VALUES (attachmentID, type, objectID, title, fileName, dateAndTime, data) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- A NULL data keeps the stored file (a listed row carries none).
CREATE FUNCTION dbo."Attachment_Update"(attachmentID uuid, type smallint, objectID uuid, title text, fileName text,
	dateAndTime timestamp, data bytea) RETURNS integer LANGUAGE sql AS $$
	WITH u AS (
		UPDATE dbo."Attachments" SET "Type" = type, "ObjectID" = objectID, "Title" = title, "FileName" = fileName,
			"DateAndTime" = dateAndTime, "Data" = COALESCE(data, "Data")
		WHERE "AttachmentID" = attachmentID RETURNING 1)
	SELECT COUNT(*)::integer FROM u
$$;

CREATE FUNCTION dbo."Attachment_Delete"(attachmentID uuid) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."Attachments" WHERE "AttachmentID" = attachmentID RETURNING 1)
	SELECT COUNT(*)::integer FROM d
$$;

-- Statistics: flights whose date lies from dateFrom's day to dateTo's day, both included. Times are
-- whole minutes, prices decimals. Flights without an aircraft group under a NULL type name.
-- landingType: 1 all (also NULL), 2 day, 3 night. operationalCondition: 1 total time, 2 day,
-- 3 night, 4 VFR, 5 IFR. pilotFunction: 1 PIC, 2 copilot, 3 dual, 4 instructor.

CREATE FUNCTION dbo."Statistics_LandingsPerAircraftType"(dateFrom timestamp, dateTo timestamp, landingType integer)
	RETURNS TABLE ("AircraftTypeName" text, "Landings" integer) LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", SUM(CASE landingType WHEN 2 THEN COALESCE(s."LandingsDay", 0) WHEN 3 THEN COALESCE(s."LandingsNight", 0)
		ELSE COALESCE(s."LandingsDay", 0) + COALESCE(s."LandingsNight", 0) END)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

CREATE FUNCTION dbo."Statistics_LandingsPerPilotFunction"(dateFrom timestamp, dateTo timestamp, landingType integer)
	RETURNS TABLE ("LandingsPIC" integer, "LandingsCopi" integer, "LandingsDual" integer, "LandingsInstructor" integer)
	LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(l.n) FILTER (WHERE l."PICTime" > 0), 0)::integer,
		COALESCE(SUM(l.n) FILTER (WHERE l."CopiTime" > 0), 0)::integer,
		COALESCE(SUM(l.n) FILTER (WHERE l."DualTime" > 0), 0)::integer,
		COALESCE(SUM(l.n) FILTER (WHERE l."InstructorTime" > 0), 0)::integer
	FROM (SELECT s."PICTime", s."CopiTime", s."DualTime", s."InstructorTime",
			CASE landingType WHEN 2 THEN COALESCE(s."LandingsDay", 0) WHEN 3 THEN COALESCE(s."LandingsNight", 0)
				ELSE COALESCE(s."LandingsDay", 0) + COALESCE(s."LandingsNight", 0) END AS n
		FROM dbo."FlightStatistics" s
		WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date) l
$$;

CREATE FUNCTION dbo."Statistics_Price"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("AircraftPrice" numeric, "LandingPrice" numeric, "InstructorPrice" numeric) LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(s."AircraftPrice"), 0), COALESCE(SUM(s."LandingPrice"), 0), COALESCE(SUM(s."InstructorPrice"), 0)
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
$$;

-- The time of the operational condition when one is given, otherwise of the pilot function,
-- otherwise the total time of flight. Day = total - night, VFR = total - IFR.
CREATE FUNCTION dbo."Statistics_ConditionsAndFunctionsPerAircraftType"(dateFrom timestamp, dateTo timestamp,
	operationalCondition integer, pilotFunction integer)
	RETURNS TABLE ("AircraftTypeName" text, "Time" integer) LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", COALESCE(SUM(CASE
		WHEN operationalCondition = 2 THEN COALESCE(s."TotalTimeOfFlight", 0) - COALESCE(s."NightTime", 0)
		WHEN operationalCondition = 3 THEN s."NightTime"
		WHEN operationalCondition = 4 THEN COALESCE(s."TotalTimeOfFlight", 0) - COALESCE(s."IFRTime", 0)
		WHEN operationalCondition = 5 THEN s."IFRTime"
		WHEN operationalCondition IS NULL AND pilotFunction = 1 THEN s."PICTime"
		WHEN operationalCondition IS NULL AND pilotFunction = 2 THEN s."CopiTime"
		WHEN operationalCondition IS NULL AND pilotFunction = 3 THEN s."DualTime"
		WHEN operationalCondition IS NULL AND pilotFunction = 4 THEN s."InstructorTime"
		ELSE s."TotalTimeOfFlight" END), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

CREATE FUNCTION dbo."Statistics_DayNight"(dateFrom timestamp, dateTo timestamp, aircraftTypeID uuid)
	RETURNS TABLE ("DayTime" integer, "NightTime" integer) LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(COALESCE(s."TotalTimeOfFlight", 0) - COALESCE(s."NightTime", 0)), 0)::integer,
		COALESCE(SUM(s."NightTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
		AND (aircraftTypeID IS NULL OR s."AircraftTypeID" = aircraftTypeID)
$$;

CREATE FUNCTION dbo."Statistics_VFRIFR"(dateFrom timestamp, dateTo timestamp, aircraftTypeID uuid)
	RETURNS TABLE ("VFRTime" integer, "IFRTime" integer) LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(COALESCE(s."TotalTimeOfFlight", 0) - COALESCE(s."IFRTime", 0)), 0)::integer,
		COALESCE(SUM(s."IFRTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
		AND (aircraftTypeID IS NULL OR s."AircraftTypeID" = aircraftTypeID)
$$;

CREATE FUNCTION dbo."Statistics_PilotFunction"(dateFrom timestamp, dateTo timestamp, aircraftTypeID uuid)
	RETURNS TABLE ("PICTime" integer, "CopiTime" integer, "DualTime" integer, "InstructorTime" integer)
	LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(s."PICTime"), 0)::integer, COALESCE(SUM(s."CopiTime"), 0)::integer,
		COALESCE(SUM(s."DualTime"), 0)::integer, COALESCE(SUM(s."InstructorTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
		AND (aircraftTypeID IS NULL OR s."AircraftTypeID" = aircraftTypeID)
$$;

CREATE FUNCTION dbo."Statistics_SingleMultiEngine"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("SingleEngineTime" integer, "MultiEngineTime" integer) LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(s."SingleEngineTime"), 0)::integer, COALESCE(SUM(s."MultiEngineTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
$$;

-- Single pilot time = total time of flight - multi pilot time.
CREATE FUNCTION dbo."Statistics_SingleMultiPilot"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("SinglePilotTime" integer, "MultiPilotTime" integer) LANGUAGE sql STABLE AS $$
	SELECT COALESCE(SUM(COALESCE(s."TotalTimeOfFlight", 0) - COALESCE(s."MultiPilotTime", 0)), 0)::integer,
		COALESCE(SUM(s."MultiPilotTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
$$;

CREATE FUNCTION dbo."Statistics_Landings"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("AircraftTypeName" text, "LandingsDay" integer, "LandingsNight" integer) LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", COALESCE(SUM(s."LandingsDay"), 0)::integer, COALESCE(SUM(s."LandingsNight"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

-- Per aircraft registration, the prices of the flights not paid yet.
CREATE FUNCTION dbo."Statistics_UnpaidPricePerAircraft"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("Aircraft" text, "AircraftPrice" numeric, "LandingPrice" numeric, "InstructorPrice" numeric)
	LANGUAGE sql STABLE AS $$
	SELECT s."Registration", SUM(s."AircraftPrice"), SUM(s."LandingPrice"), SUM(s."InstructorPrice")
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date AND NOT s."IsPaid"
	GROUP BY s."Registration" ORDER BY s."Registration"
$$;

CREATE FUNCTION dbo."Statistics_PricePaidUnpaid"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("IsPaid" boolean, "AircraftPrice" numeric, "LandingPrice" numeric, "InstructorPrice" numeric)
	LANGUAGE sql STABLE AS $$
	SELECT s."IsPaid", SUM(s."AircraftPrice"), SUM(s."LandingPrice"), SUM(s."InstructorPrice")
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."IsPaid" ORDER BY s."IsPaid" DESC
$$;

-- FlightTime = minutes from take-off to landing (FlightTimeStart to FlightTimeEnd).
CREATE FUNCTION dbo."Statistics_FlightTimeInfo"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("AircraftTypeName" text, "TotalTimeOfFlight" integer, "FlightTime" integer) LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", COALESCE(SUM(s."TotalTimeOfFlight"), 0)::integer, COALESCE(SUM(s."FlightMinutes"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

CREATE FUNCTION dbo."Statistics_OperationalConditions"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("AircraftTypeName" text, "TotalTimeOfFlight" integer, "NightTime" integer, "IFRTime" integer)
	LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", COALESCE(SUM(s."TotalTimeOfFlight"), 0)::integer, COALESCE(SUM(s."NightTime"), 0)::integer,
		COALESCE(SUM(s."IFRTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

CREATE FUNCTION dbo."Statistics_PICTime"(dateFrom timestamp, dateTo timestamp)
	RETURNS TABLE ("AircraftTypeName" text, "TotalTimeOfFlight" integer, "PICTime" integer) LANGUAGE sql STABLE AS $$
	SELECT s."AircraftTypeName", COALESCE(SUM(s."TotalTimeOfFlight"), 0)::integer, COALESCE(SUM(s."PICTime"), 0)::integer
	FROM dbo."FlightStatistics" s
	WHERE s."DateOfFlight"::date BETWEEN dateFrom::date AND dateTo::date
	GROUP BY s."AircraftTypeName" ORDER BY s."AircraftTypeName"
$$;

-- Database version and usages (DBUpdater)

CREATE FUNCTION dbo."DbInfo_GetVersion"() RETURNS TABLE ("Version" text) LANGUAGE sql STABLE AS $$
	SELECT d."Version" FROM dbo."DbInfo" d
$$;

CREATE FUNCTION dbo."DbInfo_SetVersion"(version text) RETURNS integer LANGUAGE sql AS $$
	WITH d AS (DELETE FROM dbo."DbInfo"),
	i AS (INSERT INTO dbo."DbInfo" ("Version") VALUES (version) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- One row per program start.
CREATE FUNCTION dbo."Usage_Register"() RETURNS integer LANGUAGE sql AS $$
	WITH i AS (INSERT INTO dbo."Usages" ("UsageDate") VALUES (LOCALTIMESTAMP) RETURNING 1)
	SELECT COUNT(*)::integer FROM i
$$;

-- Program starts in the last 7, 30, 91 and 365 days and in total.
CREATE FUNCTION dbo."Usage_GetStatistics"()
	RETURNS TABLE ("LastWeekUsages" integer, "LastMonthUsages" integer, "LastQuarterUsages" integer,
		"LastYearUsages" integer, "TotalUsages" integer) LANGUAGE sql STABLE AS $$
	SELECT COUNT(*) FILTER (WHERE u."UsageDate" > LOCALTIMESTAMP - INTERVAL '7 days')::integer,
		COUNT(*) FILTER (WHERE u."UsageDate" > LOCALTIMESTAMP - INTERVAL '30 days')::integer,
		COUNT(*) FILTER (WHERE u."UsageDate" > LOCALTIMESTAMP - INTERVAL '91 days')::integer,
		COUNT(*) FILTER (WHERE u."UsageDate" > LOCALTIMESTAMP - INTERVAL '365 days')::integer,
		COUNT(*)::integer
	FROM dbo."Usages" u
$$;
