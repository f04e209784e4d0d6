-- The tables the modules read and write, for MariaDB. Every text column is NOT NULL DEFAULT '',
-- since the modules read them with (string) casts, which throw on NULL. Times and dates that the
-- modules only show or compare as text are text too.

-- Row id 1 is the blank new-record slot of the Drivers module; it is never a real driver. Dates
-- go with their ...check flag: an unchecked date is stored as the zero date.
CREATE TABLE IF NOT EXISTS drivers (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  firstname VARCHAR(255) NOT NULL DEFAULT '',
  middlename VARCHAR(255) NOT NULL DEFAULT '',
  lastname VARCHAR(255) NOT NULL DEFAULT '',
  address VARCHAR(255) NOT NULL DEFAULT '',
  city VARCHAR(255) NOT NULL DEFAULT '',
  state VARCHAR(255) NOT NULL DEFAULT '',
  zipcode VARCHAR(255) NOT NULL DEFAULT '',
  homephone VARCHAR(255) NOT NULL DEFAULT '',
  cellphone VARCHAR(255) NOT NULL DEFAULT '',
  faxphone VARCHAR(255) NOT NULL DEFAULT '',
  homeemail VARCHAR(255) NOT NULL DEFAULT '',
  drivercomments TEXT NOT NULL DEFAULT '',
  hiredatecheck VARCHAR(255) NOT NULL DEFAULT '',
  hiredate DATE NOT NULL DEFAULT '0000-00-00',
  terminationdatecheck VARCHAR(255) NOT NULL DEFAULT '',
  terminationdate DATE NOT NULL DEFAULT '0000-00-00',
  primaryfirstname VARCHAR(255) NOT NULL DEFAULT '',
  primarymiddlename VARCHAR(255) NOT NULL DEFAULT '',
  primarylastname VARCHAR(255) NOT NULL DEFAULT '',
  primaryrelationship VARCHAR(255) NOT NULL DEFAULT '',
  primaryphone VARCHAR(255) NOT NULL DEFAULT '',
  primaryext VARCHAR(255) NOT NULL DEFAULT '',
  primarycomments TEXT NOT NULL DEFAULT '',
  secondaryfirstname VARCHAR(255) NOT NULL DEFAULT '',
  secondarymiddlename VARCHAR(255) NOT NULL DEFAULT '',
  secondarylastname VARCHAR(255) NOT NULL DEFAULT '',
  secondaryrelationship VARCHAR(255) NOT NULL DEFAULT '',
  secondaryphone VARCHAR(255) NOT NULL DEFAULT '',
  secondaryext VARCHAR(255) NOT NULL DEFAULT '',
  secondarycomments TEXT NOT NULL DEFAULT '',
  driverslicense VARCHAR(255) NOT NULL DEFAULT '',
  driverslicensestate VARCHAR(255) NOT NULL DEFAULT '',
  driverslicenseexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  driverslicenseexpiration DATE NOT NULL DEFAULT '0000-00-00',
  passengersensitivity VARCHAR(255) NOT NULL DEFAULT '',
  passengersensitivitystate VARCHAR(255) NOT NULL DEFAULT '',
  passengersensitivityexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  passengersensitivityexpiration DATE NOT NULL DEFAULT '0000-00-00',
  wcsecurement VARCHAR(255) NOT NULL DEFAULT '',
  wcsecurementstate VARCHAR(255) NOT NULL DEFAULT '',
  wcsecurementexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  wcsecurementexpiration DATE NOT NULL DEFAULT '0000-00-00',
  firstaidcpr VARCHAR(255) NOT NULL DEFAULT '',
  firstaidcprstate VARCHAR(255) NOT NULL DEFAULT '',
  firstaidcprexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  firstaidcprexpiration DATE NOT NULL DEFAULT '0000-00-00',
  defensivedriving VARCHAR(255) NOT NULL DEFAULT '',
  defensivedrivingstate VARCHAR(255) NOT NULL DEFAULT '',
  defensivedrivingexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  defensivedrivingexpiration DATE NOT NULL DEFAULT '0000-00-00',
  backgroundcheck VARCHAR(255) NOT NULL DEFAULT '',
  backgroundcheckstate VARCHAR(255) NOT NULL DEFAULT '',
  backgroundcheckexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  backgroundcheckexpiration DATE NOT NULL DEFAULT '0000-00-00',
  dhfscheck VARCHAR(255) NOT NULL DEFAULT '',
  dhfscheckstate VARCHAR(255) NOT NULL DEFAULT '',
  dhfscheckexpirationcheck VARCHAR(255) NOT NULL DEFAULT '',
  dhfscheckexpiration DATE NOT NULL DEFAULT '0000-00-00'
);
INSERT IGNORE INTO drivers (id) VALUES (1);

-- vehiclecapacity is a label such as "4 amb / 2 wc"; active is 'true' for an active vehicle.
-- Row id 1 is the placeholder that Scheduling skips.
CREATE TABLE IF NOT EXISTS vehicles (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  vehiclename VARCHAR(255) NOT NULL DEFAULT '',
  vehiclepool VARCHAR(255) NOT NULL DEFAULT '',
  vehiclecapacity VARCHAR(255) NOT NULL DEFAULT '',
  active VARCHAR(5) NOT NULL DEFAULT ''
);
INSERT IGNORE INTO vehicles (id) VALUES (1);

-- Row id 1 is the placeholder that Scheduling skips.
CREATE TABLE IF NOT EXISTS services (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  servicename VARCHAR(255) NOT NULL DEFAULT ''
);
INSERT IGNORE INTO services (id) VALUES (1);

-- vanid is the id of the vehicle the trip is assigned to, as text; '' when it is unassigned.
-- tripdate is yyyy-MM-dd.
CREATE TABLE IF NOT EXISTS trips (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  vanid VARCHAR(11) NOT NULL DEFAULT '',
  customerid VARCHAR(11) NOT NULL DEFAULT '',
  service VARCHAR(11) NOT NULL DEFAULT '',
  tripdate DATE NOT NULL,
  requesttime VARCHAR(20) NOT NULL DEFAULT '',
  pickuptime VARCHAR(20) NOT NULL DEFAULT '',
  dropofftime VARCHAR(20) NOT NULL DEFAULT '',
  originstreet VARCHAR(255) NOT NULL DEFAULT '',
  origincity VARCHAR(255) NOT NULL DEFAULT '',
  originstate VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS customers (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  firstname VARCHAR(255) NOT NULL DEFAULT '',
  lastname VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS address (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  commonname VARCHAR(255) NOT NULL DEFAULT '',
  street VARCHAR(255) NOT NULL DEFAULT '',
  city VARCHAR(255) NOT NULL DEFAULT '',
  state VARCHAR(255) NOT NULL DEFAULT '',
  zipcode VARCHAR(255) NOT NULL DEFAULT ''
);
