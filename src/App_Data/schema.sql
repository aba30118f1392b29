-- The site's SQLite database; the start creates App_Data/Database1.sqlite from it when it is missing.
CREATE TABLE "Product" (
  Tittle TEXT NOT NULL,
  Category TEXT,
  Company TEXT,
  Price INTEGER NOT NULL DEFAULT 0,
  Pictures TEXT,
  Purchase INTEGER NOT NULL DEFAULT 0,
  Req_Experience TEXT,
  Req_Education TEXT,
  No_of_Vacancies TEXT,
  Shift_time TEXT,
  Salary INTEGER,
  Skills TEXT,
  Status TEXT,
  Posted_on TEXT,
  LastDate TEXT,
  Address TEXT,
  Phone TEXT,
  PRIMARY KEY (Tittle)
);
CREATE TABLE "Resume" (
  res_Id INTEGER PRIMARY KEY AUTOINCREMENT,
  Nic TEXT,
  Experience TEXT,
  Skills TEXT,
  Bachulars TEXT,
  Masters TEXT,
  Cgpa TEXT,
  Status BLOB,
  Company TEXT,
  Func_Area TEXT,
  Education TEXT,
  First_name TEXT,
  Last_name TEXT,
  Email TEXT,
  Mobile TEXT,
  Address TEXT,
  Resume_title TEXT,
  country TEXT,
  city TEXT,
  file TEXT
);
CREATE TABLE "Table" (
  User_Name TEXT NOT NULL,
  Comment TEXT NOT NULL,
  PRIMARY KEY (User_Name, Comment)
);
CREATE TABLE "UserSign" (
  Uid INTEGER PRIMARY KEY AUTOINCREMENT,
  First_Name TEXT,
  dob TEXT,
  Email TEXT,
  Password TEXT,
  Country TEXT,
  City TEXT,
  Mobile TEXT
);
CREATE TABLE "EmpSign" (
  Eid INTEGER PRIMARY KEY AUTOINCREMENT,
  First_Name TEXT,
  Email TEXT,
  Password TEXT,
  dob TEXT,
  City TEXT
);
