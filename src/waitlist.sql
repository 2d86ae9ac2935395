CREATE TABLE waitlist (fname ntext, lname ntext, studid ntext, phone ntext, email ntext, major ntext, subjects ntext, crn ntext, section ntext, semester ntext, why ntext);
