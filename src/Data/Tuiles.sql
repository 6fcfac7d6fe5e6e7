-- The tile catalogue (table Tuiles of GTContext), a placeholder: two tile numbers in each box but
-- Custom, each with faces "a" and "b", all with the same blank hexagon pictures.
-- TypeZone 0 = Green. Extension: 0 CoreBox, 1 Championship, 2 WorldTour, 3 TeamChallenge,
-- 4 KSExclusive, 6 CoreBoxDirt, 7 Perc110, 8 Climb, 9 Copilot, 10 Rx.
-- TypeRoad (RoadType): 1 Straight, 2 Curve, 4 Special, 8 Chicane, 16/32/64 several roads,
-- then the lanes: 128 one lane, 256 two, 512 three, 1024 four.
-- The build runs it with sqlite3 in this folder (see TuileEditor.csproj).
CREATE TABLE Tuiles (
    Id TEXT PRIMARY KEY,
    TypeZone INTEGER NOT NULL,
    TypeRoad INTEGER NOT NULL,
    Extension INTEGER NOT NULL,
    Image BLOB,
    Thumb BLOB
);
INSERT INTO Tuiles (Id, TypeZone, TypeRoad, Extension) VALUES
    ('101a', 0, 257, 0), ('101b', 0, 258, 0), ('102a', 0, 514, 0), ('102b', 0, 132, 0),
    ('201a', 0, 264, 1), ('201b', 0, 513, 1), ('202a', 0, 784, 1), ('202b', 0, 258, 1),
    ('301a', 0, 257, 2), ('301b', 0, 1028, 2), ('302a', 0, 514, 2), ('302b', 0, 520, 2),
    ('401a', 0, 513, 3), ('401b', 0, 258, 3), ('402a', 0, 288, 3), ('402b', 0, 260, 3),
    ('501a', 0, 132, 4), ('501b', 0, 257, 4), ('502a', 0, 514, 4), ('502b', 0, 264, 4),
    ('601a', 0, 257, 6), ('601b', 0, 258, 6), ('602a', 0, 514, 6), ('602b', 0, 264, 6),
    ('701a', 0, 513, 7), ('701b', 0, 514, 7), ('702a', 0, 260, 7), ('702b', 0, 832, 7),
    ('801a', 0, 257, 8), ('801b', 0, 258, 8), ('802a', 0, 130, 8), ('802b', 0, 513, 8),
    ('901a', 0, 520, 9), ('901b', 0, 257, 9), ('902a', 0, 258, 9), ('902b', 0, 516, 9),
    ('951a', 0, 257, 10), ('951b', 0, 272, 10), ('952a', 0, 1026, 10), ('952b', 0, 264, 10);
UPDATE Tuiles SET Image = readfile('tile.png'), Thumb = readfile('thumb.png');
