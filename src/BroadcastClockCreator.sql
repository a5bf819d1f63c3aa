-- The Broadcast Clock Creator's database (it stands for the Access .mdb that the program ships with).
-- The OleDb stand-in in stubs/ runs this script when BroadcastClockCreator.mdb does not exist yet.
PRAGMA foreign_keys = OFF;
BEGIN TRANSACTION;

-- ===================================================================== current clock (working set)

-- Segments of the clock being edited. ID is an autonumber (read back by csQueries.SaveNewSegment).
-- Column order after ID mirrors SavedParts (only SELECT * would depend on it).
CREATE TABLE Parts (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,
    PartName         TEXT,
    PartColor        INT,            -- ARGB
    PartFont         TEXT,
    PartSize         INT,            -- font size; written as '" + Font.Size + "' (may be 8.25)
    Part_FontStyle   TEXT,           -- FontStyle.ToString(): 'Regular', 'Bold, Italic', ...
    Part_DisplayName INT DEFAULT 1,  -- 0/1 (DisplayYN); a new segment = Y
    TextColor        INT             -- ARGB
);

-- Comments (time markers) of the clock being edited. ID autonumber (read back by csQueries.SaveNewComments).
CREATE TABLE Comments (
    ID                  INTEGER PRIMARY KEY AUTOINCREMENT,
    CommentName         TEXT,
    CommentMinute       INT,
    CommentSecond       INT,
    CommentColor        INT,            -- line colour, ARGB
    CommentFont         TEXT,
    CommentSize         INT,            -- read with GetInt32; written as '8.25'-style strings
    CommentTextColor    INT,            -- ARGB
    CommentLineLength   INT DEFAULT 30, -- a new comment's LineLength = 30
    Comment_DisplayTime INT DEFAULT 1,  -- 0 = N, else Y; a new comment = Y
    Comment_FontStyle   TEXT
);

-- Single row; UPDATEd without WHERE.
CREATE TABLE DefaultCommentColors (
    DefaultCommLineColor INT,
    DefaultCommTextColor INT
);

-- Single row; UPDATEd without WHERE.
CREATE TABLE Pointer (
    PointerColor      INT,
    PointerFont       TEXT,
    PointerSize       INT,     -- UPDATE binds Font.Size.ToString() (may be '8.25')
    Pointer_FontStyle TEXT
);

-- Single row, DefaultFont_ID = 1.
CREATE TABLE DefaultFont (
    DefaultFont_Name  TEXT,
    DefaultFont_Size  INT,
    DefaultFont_ID    INT,
    Default_FontStyle TEXT,
    TextColor         INT DEFAULT -16777216   -- black: csSetDefaultClock.UpdateDefaultFont never sets it
);

-- Single row, Layout_ID = 1 (every UPDATE has WHERE Layout_ID = 1). 0/1 flags, RingSize, ARGB colours.
CREATE TABLE Layout (
    Layout_ID                INT,
    Layout_Minutes           INT,
    Layout_InnerLine         INT,
    Layout_TwelveLine        INT,
    Layout_SegmentSeparators INT,
    Layout_OuterLine         INT,
    Layout_WhiteSeparators   INT,
    Layout_Linear1           INT,
    Layout_Linear2           INT,
    Layout_Ring              INT,
    Layout_RingSize          INT,
    Layout_RingLine          INT,
    RingColor                INT,
    RingLineColor            INT,
    MinutesAndHoursColor     INT,
    OuterLineColor           INT,
    InnerLineColor           INT,
    TwelveLineColor          INT,
    SegmentSeparatorColor    INT
);

-- One row holding up to 13 pictures (OLE Object in Access). Empty table is the app's reset state.
CREATE TABLE Images (
    Img_Center            BLOB,
    Img_TopSmallLeft      BLOB,
    Img_TopSmallCenter    BLOB,
    Img_TopSmallRight     BLOB,
    Img_BottomSmallLeft   BLOB,
    Img_BottomSmallCenter BLOB,
    Img_BottomSmallRight  BLOB,
    Img_TopOne            BLOB,
    Img_BottomOne         BLOB,
    Img_TopBigLeft        BLOB,
    Img_BottomBigLeft     BLOB,
    Img_TopBigRight       BLOB,
    Img_BottomBigRight    BLOB
);

-- One row per picture slot: ImageSize_ID NULL (first row) then 1..13. NOT a key: NULL and explicit ids are inserted.
CREATE TABLE ImageSize (
    ImageSize_Size INT,
    ImageSize_ID   INT
);

-- One row holding up to 14 texts. Empty table is the app's reset state.
CREATE TABLE Texts (
    Texts_Center           TEXT,
    Texts_SmallTopLeft     TEXT,
    Texts_SmallTopCenter   TEXT,
    Texts_SmallTopRight    TEXT,
    Texts_SmallBottomLeft  TEXT,
    Texts_SmallBottomCenter TEXT,
    Texts_SmallBottomRight TEXT,
    Texts_BigTopOne        TEXT,
    Texts_BigBottomOne     TEXT,
    Texts_BigTopLeft       TEXT,
    Texts_BigBottomLeft    TEXT,
    Texts_BigTopRight      TEXT,
    Texts_BigBottomRight   TEXT,
    Texts_Title            TEXT
);

-- TextSize_ID NULL (first row) then 1..14. NOT a key.
CREATE TABLE TextSize (
    TextSize_Size INT,
    TextSize_ID   INT
);

-- Rows TextFont_ID 1..14 must exist (UPDATE ... WHERE TextFont_ID = n). Name/Size/Color are set to NULL on delete.
CREATE TABLE TextFont (
    TextFont_ID    INT,
    TextFont_Name  TEXT,
    TextFont_Size  INT,
    TextFont_Color INT,
    TextFont_Align INT,    -- 1 left, 2 center, 3 right
    TextFont_Style TEXT
);

-- ===================================================================== settings

-- Key/value settings. Type: 3..23 used by csLiveClock, 16 = "tips already shown" flag.
-- intvalue is cast with (int), boolvalue with (bool), OLEValue holds serialised fonts (csFont).
CREATE TABLE config (
    Type      INT,
    intvalue  INT,
    boolvalue BIT,
    OLEValue  BLOB
);

-- Language store: row ID = 1, Trial_Lock = 1..5 (en, es, fr, gr, cz).
CREATE TABLE Trial (
    ID         INTEGER PRIMARY KEY AUTOINCREMENT,
    Trial_Lock INT
);

-- Next clock id to hand out (single row).
CREATE TABLE ClockIDcounter (
    Clock_ID INT
);

-- Saved live-clock settings: OLEValue = BinaryFormatter-serialised csLiveClock.
CREATE TABLE LiveClock_Settings (
    ID       INTEGER PRIMARY KEY AUTOINCREMENT,   -- read as "id" with GetInt32
    Name     TEXT,
    OLEValue BLOB
);

-- ===================================================================== saved clocks

CREATE TABLE ClockItems (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    Clock_ID           INT,
    Clock_Name         TEXT,
    Clock_NoOfSegments INT,
    ClockNoOfComments  INT,
    Clock_NoOfImages   INT,
    Clock_NoOfTexts    INT
);

-- Column ORDER IS REQUIRED: frmOpenClock/frmExportClock read "SELECT * FROM SavedParts" by ordinal
-- (1 name, 2 colour, 3 font, 4 size, 5 style, 6 display-name, 8/9 end min/sec, 10 pointer, 11 time, 12 PartID, 13 TextColor).
CREATE TABLE SavedParts (
    ID               INTEGER PRIMARY KEY AUTOINCREMENT,   -- 0 (ORDER BY ID)
    PartName         TEXT,                                -- 1 GetString
    PartColor        INT,                                 -- 2 GetInt32
    PartFont         TEXT,                                -- 3 GetString
    PartSize         INT,                                 -- 4 GetInt32 (written from Font.Size.ToString())
    Part_FontStyle   TEXT,                                -- 5 GetString
    Part_DisplayName INT,                                 -- 6 GetValue().ToString(): "0"/"1" (legacy "Y"/"N" also handled)
    Clock_ID         INT,                                 -- 7
    LastMinute       INT,                                 -- 8 GetInt32
    LastSecond       INT,                                 -- 9 GetInt32
    DisplayPointer   INT,                                 -- 10 GetValue().ToString()
    DisplayTime      INT,                                 -- 11 GetValue().ToString()
    PartID           INT,                                 -- 12 GetInt32
    TextColor        INT                                  -- 13 IsDBNull / GetInt32
);

CREATE TABLE SavedComments (
    ID                  INTEGER PRIMARY KEY AUTOINCREMENT,   -- selected as "id", GetInt32
    CommentName         TEXT,
    CommentMinute       INT,
    CommentSecond       INT,
    CommentColor        INT,
    CommentFont         TEXT,
    CommentSize         INT,
    CommentTextColor    INT,
    CommentLineLength   INT,
    Comment_DisplayTime INT,
    Comment_FontStyle   TEXT,
    ClockID             INT
);

CREATE TABLE SavedDefaultCommentColors (
    DefaultCommLineColor INT,
    DefaultCommTextColor INT,
    ClockID              INT
);

CREATE TABLE SavedPointer (
    PointerColor      INT,
    PointerFont       TEXT,
    PointerSize       INT,
    Pointer_FontStyle TEXT,
    ClockID           INT
);

CREATE TABLE SavedDefaultFont (
    DefaultFont_Name  TEXT,
    DefaultFont_Size  INT,
    DefaultFont_ID    INT,
    Default_FontStyle TEXT,
    ClockID           INT,
    TextColor         INT
);

CREATE TABLE SavedLayout (
    Layout_ID                INT,
    Layout_Minutes           INT,
    Layout_InnerLine         INT,
    Layout_TwelveLine        INT,
    Layout_SegmentSeparators INT,
    Layout_OuterLine         INT,
    Layout_WhiteSeparators   INT,
    Layout_Linear1           INT,
    Layout_Linear2           INT,
    Layout_Ring              INT,
    Layout_RingSize          INT,
    Layout_RingLine          INT,
    RingColor                INT,
    RingLineColor            INT,
    MinutesAndHoursColor     INT,
    OuterLineColor           INT,
    InnerLineColor           INT,
    TwelveLineColor          INT,
    SegmentSeparatorColor    INT,
    ClockID                  INT
);

CREATE TABLE SavedImages (
    Img_Center            BLOB,
    Img_TopSmallLeft      BLOB,
    Img_TopSmallCenter    BLOB,
    Img_TopSmallRight     BLOB,
    Img_BottomSmallLeft   BLOB,
    Img_BottomSmallCenter BLOB,
    Img_BottomSmallRight  BLOB,
    Img_TopOne            BLOB,
    Img_BottomOne         BLOB,
    Img_TopBigLeft        BLOB,
    Img_BottomBigLeft     BLOB,
    Img_TopBigRight       BLOB,
    Img_BottomBigRight    BLOB,
    ClockID               INT
);

CREATE TABLE SavedImageSize (
    ImageSize_Size INT,
    ImageSize_ID   INT,
    ClockID        INT
);

CREATE TABLE SavedTexts (
    Texts_Center            TEXT,
    Texts_SmallTopLeft      TEXT,
    Texts_SmallTopCenter    TEXT,
    Texts_SmallTopRight     TEXT,
    Texts_SmallBottomLeft   TEXT,
    Texts_SmallBottomCenter TEXT,
    Texts_SmallBottomRight  TEXT,
    Texts_BigTopOne         TEXT,
    Texts_BigBottomOne      TEXT,
    Texts_BigTopLeft        TEXT,
    Texts_BigBottomLeft     TEXT,
    Texts_BigTopRight       TEXT,
    Texts_BigBottomRight    TEXT,
    Texts_Title             TEXT,
    ClockID                 INT
);

CREATE TABLE SavedTextSize (
    TextSize_Size INT,
    TextSize_ID   INT,
    ClockID       INT
);

CREATE TABLE SavedTextFont (
    TextFont_ID    INT,
    TextFont_Name  TEXT,
    TextFont_Size  INT,
    TextFont_Color INT,
    TextFont_Align INT,
    TextFont_Style TEXT,
    ClockID        INT
);

-- ===================================================================== required rows (first run)
-- Values are those of csSetDefaultClock.cs (the program's own "new clock" defaults).
-- Black = -16777216, White = -1, Red = -65536 (Color.X.ToArgb()).

-- language.cs uses WHERE ID = 1; Trial_Lock 1 = English.
INSERT INTO Trial (ID, Trial_Lock) VALUES (1, 1);

-- frmSaveClock and csImportClock read it; frmOpenClock only opens clocks with Clock_ID > 0.
INSERT INTO ClockIDcounter (Clock_ID) VALUES (1);

-- csSetDefaultClock.SetLayout.
INSERT INTO Layout (Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators,
                    Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring,
                    Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor,
                    OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor)
VALUES (1, 0, 0, 1, 1, 1, 0, 0, 0, 0, 30, 0, -1, -16777216, -16777216, -16777216, -16777216, -16777216, -16777216);

-- csSetDefaultClock.SetPointer.
INSERT INTO Pointer (PointerColor, PointerFont, PointerSize, Pointer_FontStyle)
VALUES (-16777216, 'Microsoft Sans Serif', 8, 'Regular');

-- csSetDefaultClock.UpdateDefaultFont; TextColor black.
INSERT INTO DefaultFont (DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, TextColor)
VALUES ('Microsoft Sans Serif', 8, 1, 'Regular', -16777216);

-- csSetDefaultClock.UpdateCommentColor.
INSERT INTO DefaultCommentColors (DefaultCommLineColor, DefaultCommTextColor) VALUES (-16777216, -16777216);

-- csSetDefaultClock.SetImageSize: NULL row first, then 1..13, size 4.
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, NULL);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 1);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 2);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 3);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 4);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 5);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 6);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 7);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 8);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 9);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 10);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 11);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 12);
INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) VALUES (4, 13);

-- csSetDefaultClock.SetTextSize: NULL row first, then 1..14, size 4.
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, NULL);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 1);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 2);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 3);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 4);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 5);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 6);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 7);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 8);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 9);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 10);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 11);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 12);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 13);
INSERT INTO TextSize (TextSize_Size, TextSize_ID) VALUES (4, 14);

-- csSetDefaultClock.UpdateTextFont: ids 1..14.
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 1);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 2);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 3);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 4);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 5);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 6);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 7);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 8);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 9);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 10);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 11);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 12);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 13);
INSERT INTO TextFont (TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, TextFont_ID) VALUES ('Microsoft Sans Serif', 8, -16777216, 1, 'Regular', 14);

-- csSetDefaultClock.SetDefaultLiveClock. csLiveClock also works
-- with no config rows (null checks in ReadSettings, UPDATE-then-INSERT in every Save*),
-- but then it keeps its constructor defaults (Zoom 1, flashing colours Black) instead of these.
-- Types 15/21/22 (fonts), 16 (tips flag) and 19/20 (flashing colours: 0 would draw the names
-- transparent) are not seeded, so the constructor defaults hold.
INSERT INTO config (Type, intvalue)  VALUES (3, -65536);      -- MinuteHandColor = Red
INSERT INTO config (Type, intvalue)  VALUES (4, 10);          -- MinuteHandThickness
INSERT INTO config (Type, boolvalue) VALUES (5, 0);           -- NextSegmentFlashing = false
INSERT INTO config (Type, intvalue)  VALUES (6, 0);           -- NextSegmentFlashingSeconds
INSERT INTO config (Type, boolvalue) VALUES (7, 0);           -- CurrentSegmentFlashing = false
INSERT INTO config (Type, intvalue)  VALUES (8, 0);           -- CurrentSegmentFlashingSeconds
INSERT INTO config (Type, boolvalue) VALUES (9, 0);           -- AlwaysOnTop = false
INSERT INTO config (Type, boolvalue) VALUES (10, 0);          -- FramelessClock = false
INSERT INTO config (Type, intvalue)  VALUES (11, -16777216);  -- FramelessClockColor = Black
INSERT INTO config (Type, intvalue)  VALUES (12, 0);          -- Zoom
INSERT INTO config (Type, boolvalue) VALUES (13, 1);          -- HourFormat24 = true
INSERT INTO config (Type, intvalue)  VALUES (14, -65536);     -- CurrentTimeColor = Red
INSERT INTO config (Type, intvalue)  VALUES (17, 0);          -- NextSegmentFlashingMinutes
INSERT INTO config (Type, intvalue)  VALUES (18, 0);          -- CurrentSegmentFlashingMinutes
INSERT INTO config (Type, boolvalue) VALUES (23, 1);          -- ShowComments = true

-- Deliberately empty at first run (the app's own reset state; first write INSERTs a row):
--   Parts, Comments, Images, Texts, LiveClock_Settings, ClockItems and all Saved* tables.

COMMIT;
