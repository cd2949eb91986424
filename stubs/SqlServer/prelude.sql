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

-- '+' on strings concatenates
create function tsql.cat(a text, b text) returns text language sql immutable as 'select a operator(pg_catalog.||) b';
create operator tsql.+ (leftarg = text, rightarg = text, function = tsql.cat);

-- COUNT gives int, SUM of int gives int
create aggregate tsql.count(*) (sfunc = int4inc, stype = integer, initcond = '0');
create function tsql.int4(bigint) returns integer language sql immutable strict as 'select $1::integer';
create aggregate tsql.count("any") (sfunc = int8inc_any, stype = bigint, finalfunc = tsql.int4, initcond = '0');
create aggregate tsql.sum(integer) (sfunc = int4pl, stype = integer);

-- built-in functions of T-SQL
create function tsql.getdate() returns timestamp language sql volatile as 'select clock_timestamp()::timestamp(3)';

-- catalog: sys.objects, OBJECT_ID()
create function tsql.object_id(text) returns integer language sql stable as $$select to_regclass('public.' || quote_ident(lower($1)))::oid::int$$;
create view sys.objects as
  select c.oid::int as object_id, (case c.relkind when 'v' then 'V' else 'U' end)::char(2) as type
  from pg_class c where c.relnamespace = 'public'::regnamespace and c.relkind in ('r', 'v');

