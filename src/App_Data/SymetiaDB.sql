CREATE TABLE Records (Id INTEGER PRIMARY KEY, Name, Surname, PhoneNumber, Email, City, District);
