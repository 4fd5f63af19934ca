-- Stand-in for SQL Server (not the real server): the SQL Server functions and operators that EF's
-- SQL and the project's SQL use, where PostgreSQL can take them by name (see SqlTranslator.cs).
CREATE OR REPLACE FUNCTION getdate() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS 'SELECT localtimestamp';
CREATE OR REPLACE FUNCTION newid() RETURNS uuid LANGUAGE sql AS 'SELECT gen_random_uuid()';
CREATE OR REPLACE FUNCTION len(value text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim(value))';
CREATE OR REPLACE FUNCTION charindex(find text, within text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower(within), lower(find))';
CREATE OR REPLACE FUNCTION charindex(find text, within text, start integer) RETURNS integer LANGUAGE sql IMMUTABLE
  AS 'SELECT CASE WHEN strpos(lower(substr(within, greatest(start, 1))), lower(find)) = 0 THEN 0 ELSE strpos(lower(substr(within, greatest(start, 1))), lower(find)) + greatest(start, 1) - 1 END';
CREATE OR REPLACE FUNCTION datepart_name(part text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE lower(part) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
    WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day'
    WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week' WHEN 'dw' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute'
    WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'ms' THEN 'millisecond' ELSE lower(part) END $$;
CREATE OR REPLACE FUNCTION dateadd(part text, number double precision, value timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
  SELECT value + number * CASE datepart_name(part) WHEN 'quarter' THEN interval '3 months' WHEN 'dayofyear' THEN interval '1 day'
    WHEN 'weekday' THEN interval '1 day' ELSE ('1 ' || datepart_name(part))::interval END $$;
CREATE OR REPLACE FUNCTION datediff(part text, first timestamp, second timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE datepart_name(part)
    WHEN 'year' THEN extract(year FROM second) - extract(year FROM first)
    WHEN 'quarter' THEN (extract(year FROM second) - extract(year FROM first)) * 4 + extract(quarter FROM second) - extract(quarter FROM first)
    WHEN 'month' THEN (extract(year FROM second) - extract(year FROM first)) * 12 + extract(month FROM second) - extract(month FROM first)
    WHEN 'week' THEN (date_trunc('week', second + interval '1 day')::date - date_trunc('week', first + interval '1 day')::date) / 7
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', second) - date_trunc('hour', first)) / 3600)
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', second) - date_trunc('minute', first)) / 60)
    WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', second) - date_trunc('second', first)))
    WHEN 'millisecond' THEN floor(extract(epoch FROM second - first) * 1000)
    ELSE second::date - first::date END::integer $$;
CREATE OR REPLACE FUNCTION datepart(part text, value timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
  SELECT CASE datepart_name(part) WHEN 'weekday' THEN extract(dow FROM value) + 1 WHEN 'dayofyear' THEN extract(doy FROM value)
    WHEN 'millisecond' THEN extract(milliseconds FROM value)::integer % 1000 ELSE date_part(datepart_name(part), value) END::integer $$;
-- CONVERT(varchar, date, style): the date as text in SQL Server's style.
CREATE OR REPLACE FUNCTION convert_style(value timestamp, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
  SELECT to_char(value, CASE style WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS'
    WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 102 THEN 'YYYY.MM.DD' WHEN 112 THEN 'YYYYMMDD' WHEN 101 THEN 'MM/DD/YYYY'
    WHEN 103 THEN 'DD/MM/YYYY' WHEN 108 THEN 'HH24:MI:SS' ELSE 'YYYY-MM-DD' END) $$;
CREATE OR REPLACE FUNCTION convert_style(value text, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT value';
-- bit columns compared with 1/0, and + on strings.
CREATE OR REPLACE FUNCTION bool_equals_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_equals_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION bool_differs_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION int_differs_bool(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) <> $2';
DROP OPERATOR IF EXISTS = (boolean, integer);
DROP OPERATOR IF EXISTS = (integer, boolean);
DROP OPERATOR IF EXISTS <> (boolean, integer);
DROP OPERATOR IF EXISTS <> (integer, boolean);
DROP OPERATOR IF EXISTS + (text, text);
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_equals_int);
CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_equals_bool);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bool_differs_int);
CREATE OPERATOR <> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = int_differs_bool);
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
