-- Stand-in for the Oracle dictionary views that the program reads, as plain views in the MariaDB
-- database that plays the Oracle service (see OracleClient.cs): run it in that database.
create or replace view tabs as
  select table_name as table_name from information_schema.tables
  where table_schema = database() and table_type = 'BASE TABLE';
create or replace view user_tab_columns as
  select table_name as table_name, column_name as column_name, ordinal_position as column_id
  from information_schema.columns where table_schema = database();
