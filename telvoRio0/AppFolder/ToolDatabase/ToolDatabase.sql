-- The tool database (ToolDatabase.accdb): tables and columns that the program's queries use.
-- The OleDb stand-in (stubs/OleDb.cs) builds the SQLite file from this script when it does not exist yet.
-- Text compares and sorts without case, as in Access. ToolType_ID, ToolRepresentation_ID and
-- CoolingType_ID are frmEditTool's combo indexes + 1 (Rotating/Turning; Parametric/STL file/DXF file;
-- None/Internal/External) and have no table.

CREATE TABLE ToolCategories (
    Category_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Category_Name TEXT COLLATE NOCASE NOT NULL UNIQUE
);

CREATE TABLE Materials (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MaterialName TEXT COLLATE NOCASE NOT NULL UNIQUE
);

CREATE TABLE ToolElementTypes (
    ID INTEGER PRIMARY KEY,
    ToolElementType TEXT NOT NULL
);

-- Column order matters: ToolEditorControl copies a tool by the positions of SELECT *.
CREATE TABLE Tools (
    TOOL_ID INTEGER PRIMARY KEY,
    ToolName TEXT COLLATE NOCASE,
    Category_ID INTEGER NOT NULL REFERENCES ToolCategories (Category_ID),
    Remark TEXT,
    ToolType_ID INTEGER,
    ToolRepresentation_ID INTEGER,
    CoolingType_ID INTEGER
);

CREATE TABLE RotatingToolParameters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TOOL_ID INTEGER NOT NULL REFERENCES Tools (TOOL_ID),
    SortNo INTEGER,
    ToolElementType_ID INTEGER NOT NULL REFERENCES ToolElementTypes (ID),
    D1 DOUBLE,
    D2 DOUBLE,
    Length DOUBLE
);

CREATE TABLE CorrectionData (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TOOL_ID INTEGER NOT NULL REFERENCES Tools (TOOL_ID),
    D_number INTEGER,
    Radius DOUBLE,
    Length1 DOUBLE,
    Length2 DOUBLE,
    Length3 DOUBLE,
    P INTEGER
);

CREATE TABLE CuttingData (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TOOL_ID INTEGER NOT NULL REFERENCES Tools (TOOL_ID),
    Material_ID INTEGER NOT NULL REFERENCES Materials (ID),
    S DOUBLE,
    F DOUBLE
);

-- frmEditTool's element names and the IDs it writes (cboElemType order).
INSERT INTO ToolElementTypes (ID, ToolElementType) VALUES (1, 'Cylinder');
INSERT INTO ToolElementTypes (ID, ToolElementType) VALUES (2, 'Cone');
INSERT INTO ToolElementTypes (ID, ToolElementType) VALUES (3, 'Radius Concave');
INSERT INTO ToolElementTypes (ID, ToolElementType) VALUES (4, 'Radius Convex');

-- A new tool needs a category (ToolEditorControl.CreateNewTool takes the first); frmEditTool's designer lists these two.
INSERT INTO ToolCategories (Category_Name) VALUES ('Rotating');
INSERT INTO ToolCategories (Category_Name) VALUES ('Turning');

-- Tool 1 is the default tool of the 3D simulation and the modify dialog (both load tool "1").
INSERT INTO Tools VALUES (1, 'End mill D10', 1, '', 1, 1, 1);
INSERT INTO RotatingToolParameters (TOOL_ID, SortNo, ToolElementType_ID, D1, D2, Length) VALUES (1, 1, 1, 10, 0, 40);
INSERT INTO CorrectionData (TOOL_ID, D_number, Radius, Length1, Length2, Length3, P) VALUES (1, 1, 5, 80, 0, 0, 0);
