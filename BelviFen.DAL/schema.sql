-- The tables of Mappings/BelviFen.hbm.xml on PostgreSQL. Running it again changes nothing.
create table if not exists payclass (id serial primary key);
create table if not exists company (id serial primary key);
create table if not exists department (id serial primary key);
create table if not exists template (id serial primary key);
create table if not exists break (id serial primary key);
create table if not exists schedule (id serial primary key);
create table if not exists shift (id serial primary key);
create table if not exists role (id serial primary key);
create table if not exists users (id serial primary key);
create table if not exists menu (id serial primary key);
create table if not exists privilege (id serial primary key);

create table if not exists employee (
    id serial primary key,
    emp_cardnumber varchar(50),
    emp_pin integer not null,
    emp_firstname varchar(100),
    emp_lastname varchar(100),
    payclass_id integer references payclass (id)
);

-- An employee's punches, exceptions and day results go with the employee.
create table if not exists punches (
    id serial primary key,
    employee_id integer not null references employee (id) on delete cascade,
    punch_time timestamp not null,
    punch_type varchar(10)
);
create table if not exists exceptionassign (
    id serial primary key,
    employee_id integer not null references employee (id) on delete cascade,
    start_time timestamp not null,
    end_time timestamp not null
);
create table if not exists daydetails (
    id serial primary key,
    employee_id integer not null references employee (id) on delete cascade,
    att_date date not null
);
create table if not exists daysummary (
    id serial primary key,
    employee_id integer not null references employee (id) on delete cascade,
    att_date date not null
);

create table if not exists terminal (
    id serial primary key,
    terminal_sn varchar(50) not null,
    terminal_tcpip varchar(50),
    terminal_name varchar(100),
    terminal_connecttype integer not null
);
-- Commands waiting for the terminal with serial number pushqueue_sn.
create table if not exists pushqueue (
    id serial primary key,
    pushqueue_sn varchar(50) not null,
    pushqueue_content text not null,
    pushqueue_time timestamp not null
);

create table if not exists workcode (id serial primary key, middlewareid bigint not null);
create table if not exists holidaytype (id serial primary key, code varchar(50) not null);
create table if not exists holidaydetails (
    id serial primary key,
    holidaytype_id integer references holidaytype (id),
    holiday_date date not null
);
