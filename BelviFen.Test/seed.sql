-- Rows that 006's tests and tests/BelviFen*.cs expect, with fixed ids. Running it again puts
-- back any of these rows that a test deleted and leaves the others as they are.
insert into payclass (id) values (1) on conflict do nothing;
insert into company (id) values (1) on conflict do nothing;
insert into department (id) values (1) on conflict do nothing;
insert into role (id) values (1) on conflict do nothing;
insert into users (id) values (1) on conflict do nothing;
insert into menu (id) values (1) on conflict do nothing;
insert into privilege (id) values (1) on conflict do nothing;
insert into break (id) values (1) on conflict do nothing;
insert into schedule (id) values (1) on conflict do nothing;
-- ShiftTest expects GetShiftByID(1) to find no shift; DalManagerTest.UpdateTest needs one.
insert into shift (id) values (2) on conflict do nothing;
insert into workcode (id, middlewareid) values (1, 6486918477568272384) on conflict do nothing;
insert into holidaytype (id, code) values (1, 'PUBLIC') on conflict do nothing;
insert into holidaydetails (id, holidaytype_id, holiday_date) values
    (1, 1, '2014-01-01'), (2, 1, '2014-05-01') on conflict do nothing;

-- DalManagerTest.DeleteTest deletes the last employee, terminal, punch and template, so each
-- table has a row after the ones other tests need.
insert into employee (id, emp_cardnumber, emp_pin, emp_firstname, emp_lastname, payclass_id) values
    (1, '123456', 1, 'Card', 'Holder', 1), (2, '654321', 2, 'Second', 'Employee', 1) on conflict do nothing;
insert into punches (id, employee_id, punch_time, punch_type) values
    (1, 1, '2014-03-03 08:00:00', '0'), (2, 1, '2014-03-03 17:30:00', '1') on conflict do nothing;
insert into template (id) values (1), (2) on conflict do nothing;
insert into exceptionassign (id, employee_id, start_time, end_time) values
    (1, 1, '2014-02-10 00:00:00', '2014-02-11 23:59:59') on conflict do nothing;
insert into daydetails (id, employee_id, att_date) values (1, 1, '2014-03-03') on conflict do nothing;
-- PushqueueDALTest reboots terminal 8888; tests/BelviFenTests.cs uses BF0002 and BF0003.
insert into terminal (id, terminal_sn, terminal_tcpip, terminal_name, terminal_connecttype) values
    (1, '8888', '127.0.0.1', 'Entrance', 1), (2, 'BF0002', '127.0.0.2', 'Office', 1),
    (3, 'BF0003', '127.0.0.3', 'Warehouse', 1), (4, 'BF0004', '127.0.0.4', 'Exit', 1) on conflict do nothing;

-- Later inserts take ids after the highest one.
do $$
declare t text;
begin
    foreach t in array array['payclass', 'company', 'department', 'role', 'users', 'menu', 'privilege', 'break',
        'schedule', 'shift', 'workcode', 'holidaytype', 'holidaydetails', 'employee', 'punches', 'template',
        'exceptionassign', 'daydetails', 'terminal'] loop
        execute format('select setval(pg_get_serial_sequence(%L, ''id''), coalesce(max(id), 0) + 1, false) from %I', t, t);
    end loop;
end $$;
