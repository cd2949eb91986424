-- Stand-in for Microsoft SQL Server: objects that give the PostgreSQL database SQL Server's semantics.
-- Loaded by `SqlServer --init` into the fresh database; search_path public, tsql, pg_catalog lets the
-- operators and functions of schema tsql take precedence over pg_catalog's.
create schema tsql;
create schema sys;
create table tsql.names(lname text primary key, name text not null);  -- column/table spellings from the DDL

do $$
declare ops text[] := array['=','<>','<','>','<=','>=']; nm text[] := array['eq','ne','lt','gt','le','ge'];
        ty text; nt text; cv text; k int;
begin
  execute format('alter database %I set search_path = public, tsql, pg_catalog', current_database());
  for k in 1..6 loop
    foreach ty in array array['text','bpchar'] loop
      -- Thai_CI_AS: case-insensitive, trailing blanks ignored
      execute format('create function tsql.%s_%s(a %s, b %s) returns boolean language sql immutable as %L', nm[k], ty, ty, ty,
        format('select lower(rtrim(a)) operator(pg_catalog.%s) lower(rtrim(b))', ops[k]));
      execute format('create operator tsql.%s (leftarg = %s, rightarg = %s, function = tsql.%s_%s)', ops[k], ty, ty, nm[k], ty);
      -- text against numbers and dates: SQL Server converts the text ('' is 0 or 1900-01-01)
      foreach nt in array array['smallint','integer','bigint','numeric','date','timestamp'] loop
        cv := case when nt in ('date', 'timestamp') then '''1900-01-01'')::timestamp' else '''0'')::numeric' end;
        execute format('create function tsql.%s_%s_%s(a %s, b %s) returns boolean language sql stable strict as %L', nm[k], ty, nt, ty, nt,
          format('select coalesce(nullif(rtrim(a), ''''), %s operator(pg_catalog.%s) b', cv, ops[k]));
        execute format('create operator tsql.%s (leftarg = %s, rightarg = %s, function = tsql.%s_%s_%s)', ops[k], ty, nt, nm[k], ty, nt);
        execute format('create function tsql.%s_%s_%s(a %s, b %s) returns boolean language sql stable strict as %L', nm[k], nt, ty, nt, ty,
          format('select a operator(pg_catalog.%s) coalesce(nullif(rtrim(b), ''''), %s', ops[k], cv));
        execute format('create operator tsql.%s (leftarg = %s, rightarg = %s, function = tsql.%s_%s_%s)', ops[k], nt, ty, nm[k], nt, ty);
      end loop;
    end loop;
  end loop;
  foreach ty in array array['text','bpchar'] loop
    execute format('create function tsql.like_%s(a %s, b text) returns boolean language sql immutable as ''select rtrim(a) operator(pg_catalog.~~*) b''', ty, ty);
    execute format('create function tsql.notlike_%s(a %s, b text) returns boolean language sql immutable as ''select rtrim(a) operator(pg_catalog.!~~*) b''', ty, ty);
    execute format('create operator tsql.~~ (leftarg = %s, rightarg = text, function = tsql.like_%s)', ty, ty);
    execute format('create operator tsql.!~~ (leftarg = %s, rightarg = text, function = tsql.notlike_%s)', ty, ty);
  end loop;
end $$;

-- bit columns are boolean: 0/1 compare with them and go into them
create function tsql.eq_bool_int(a boolean, b integer) returns boolean language sql immutable as 'select a operator(pg_catalog.=) (b <> 0)';
create function tsql.ne_bool_int(a boolean, b integer) returns boolean language sql immutable as 'select a operator(pg_catalog.<>) (b <> 0)';
create operator tsql.= (leftarg = boolean, rightarg = integer, function = tsql.eq_bool_int);
create operator tsql.<> (leftarg = boolean, rightarg = integer, function = tsql.ne_bool_int);
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;

-- datetime into a string column gives SQL Server's default style 0 ('Jun  1 2010  9:05AM')
create function tsql.dt_str(timestamp) returns varchar language sql immutable as
  $$select to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MIAM')$$;
create cast (timestamp as varchar) with function tsql.dt_str(timestamp) as assignment;
create function tsql.dt_bpchar(timestamp) returns bpchar language sql immutable as 'select tsql.dt_str($1)::bpchar';
create cast (timestamp as bpchar) with function tsql.dt_bpchar(timestamp) as assignment;

-- '+' on strings concatenates
create function tsql.cat(a text, b text) returns text language sql immutable as 'select a operator(pg_catalog.||) b';
create operator tsql.+ (leftarg = text, rightarg = text, function = tsql.cat);

-- COUNT gives int, SUM of int gives int, SUM of bigint gives bigint
create aggregate tsql.count(*) (sfunc = int4inc, stype = integer, initcond = '0');
create function tsql.int4(bigint) returns integer language sql immutable strict as 'select $1::integer';
create aggregate tsql.count("any") (sfunc = int8inc_any, stype = bigint, finalfunc = tsql.int4, initcond = '0');
create aggregate tsql.sum(integer) (sfunc = int4pl, stype = integer);
create aggregate tsql.sum(bigint) (sfunc = int8pl, stype = bigint);

-- built-in functions of T-SQL
create function tsql.getdate() returns timestamp language sql volatile as 'select clock_timestamp()::timestamp(3)';
create function tsql.sysdatetime() returns timestamp language sql volatile as 'select clock_timestamp()::timestamp';
create function tsql.getutcdate() returns timestamp language sql volatile as $$select (clock_timestamp() at time zone 'UTC')::timestamp(3)$$;
create function tsql.scope_identity() returns numeric language sql volatile as 'select lastval()::numeric';
create function tsql.len(text) returns integer language sql immutable as 'select length(rtrim($1))';
create function tsql.space(integer) returns text language sql immutable as $$select repeat(' ', $1)$$;
create function tsql.replicate(text, integer) returns text language sql immutable as 'select repeat($1, $2)';
create function tsql.charindex(text, text, integer default 1) returns integer language sql immutable as
  'select coalesce(nullif(strpos(lower(substr($2, greatest($3, 1))), lower($1)), 0) + greatest($3, 1) - 1, 0)';
create function tsql.year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::int';
create function tsql.month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::int';
create function tsql.day(timestamp) returns integer language sql immutable as 'select extract(day from $1)::int';
create function tsql.dp(text) returns text language sql immutable as $$
  select case lower($1) when 'yy' then 'year' when 'yyyy' then 'year' when 'qq' then 'quarter' when 'q' then 'quarter'
    when 'mm' then 'month' when 'm' then 'month' when 'dd' then 'day' when 'd' then 'day' when 'wk' then 'week' when 'ww' then 'week'
    when 'hh' then 'hour' when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second'
    when 'ms' then 'milliseconds' when 'millisecond' then 'milliseconds' when 'dy' then 'doy' when 'dayofyear' then 'doy'
    when 'dw' then 'dow' when 'weekday' then 'dow' else lower($1) end $$;
create function tsql.datepart(text, timestamp) returns integer language sql immutable as
  $$select (date_part(tsql.dp($1), $2) + case when tsql.dp($1) = 'dow' then 1 else 0 end)::int$$;
create function tsql.dateadd(text, integer, timestamp) returns timestamp language sql immutable as
  $$select $3 + case when tsql.dp($1) = 'quarter' then ($2 * 3 || ' month')::interval else ($2 || ' ' || tsql.dp($1))::interval end$$;
create function tsql.datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select (case tsql.dp($1)
    when 'year' then date_part('year', $3) - date_part('year', $2)
    when 'quarter' then date_part('year', $3) * 4 + date_part('quarter', $3) - date_part('year', $2) * 4 - date_part('quarter', $2)
    when 'month' then date_part('year', $3) * 12 + date_part('month', $3) - date_part('year', $2) * 12 - date_part('month', $2)
    when 'day' then $3::date - $2::date
    when 'week' then (date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7
    when 'hour' then extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600
    when 'minute' then extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60
    when 'second' then extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))
    else extract(epoch from $3 - $2) * 1000 end)::int $$;

-- catalog: sys.objects, OBJECT_ID()
create function tsql.object_id(text, text default null) returns integer language sql stable as $$
  select coalesce(to_regclass('public.' || n), to_regclass('pg_temp.' || n))::oid::int
  from (select quote_ident(regexp_replace(lower($1), '^(.*[.])?\[?([^]]*)\]?$', '\2')) as n) q $$;
create view sys.objects as
  select c.oid::int as object_id, c.relname::varchar(128) as name, 1 as schema_id,
    (case c.relkind when 'v' then 'V' else 'U' end)::char(2) as type,
    (case c.relkind when 'v' then 'VIEW' else 'USER_TABLE' end)::varchar(60) as type_desc
  from pg_class c where c.relnamespace = 'public'::regnamespace and c.relkind in ('r', 'v', 'p');
create view sys.tables as select * from sys.objects where type = 'U';
create view sys.views as select * from sys.objects where type = 'V';

-- after SET IDENTITY_INSERT t OFF (and at the end of --init): identities continue after the highest value
create function tsql.fix_identity(t regclass) returns void language plpgsql as $$
declare c text;
begin
  for c in select attname from pg_attribute where attrelid = t and attidentity <> '' loop
    execute format('select setval(pg_get_serial_sequence(%L, %L), coalesce((select max(%I) from %s), 0) + 1, false)', t, c, c, t);
  end loop;
end $$;
