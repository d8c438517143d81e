create table bustable(first_name text, last_name text, email text, mobile_no text, gender text,
  select_bus_type text, select_book_date text, aadhaar_no text, ticket_no text);
create table railwaytable(from_railway text, to_railway text, classess text, journer_qota text,
  member text, select_book_date text, aadhaar text, ticket_no text);
create table airlinetable(trip_type text, flying_from text, flying_to text, classess text, adult text,
  child text, airline text, select_book_date text, return_date text, aadhaar text, ticket_no text);
create table paymenttable(aadhaar text, amt text, payment_type text);

create table addairline("add" text);
insert into addairline values('Mumbai'), ('Delhi'), ('Bengaluru'), ('Chennai'), ('Kolkata');
create table addrailway("add" text);
insert into addrailway values('Mumbai CST'), ('New Delhi'), ('Pune Jn'), ('Chennai Central'), ('Howrah Jn');
create table railwayclass("add" text);
insert into railwayclass values('Sleeper'), ('AC 3 Tier'), ('AC 2 Tier'), ('AC First Class');
create table JourneyQuota("add" text);
insert into JourneyQuota values('General'), ('Tatkal'), ('Ladies'), ('Senior Citizen');

create table busamt(amt integer);
insert into busamt values(800);
create table railwayamt(amt integer);
insert into railwayamt values(1200);
create table airamt(amt integer);
insert into airamt values(4500);
