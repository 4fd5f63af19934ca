-- PingEntities' stored procedures that jobs call (TalvoLio.Data/Model/Ping.PingModel.ssdl), as PostgreSQL
-- functions for stubs/SqlServer: parameters are the SSDL's, lowercased; InOut parameters come back as the result
-- row; a procedure without output gives back the number of rows it changed. Transaction ids (PreDownloadOrder,
-- SubscriberTransaction) are rows of "transaction" whose type is TransactionType (1 download, 2 subscription).

CREATE OR REPLACE FUNCTION dbo."createdownloadtransaction"("createdate" timestamp, "portalid" integer, "callersource" citext,
  "ispaid" boolean, "contentid" integer, "handsetid" integer, "hgcmid" integer, "paygateway" smallint, "price" numeric,
  "currency" citext, "dnldlink" citext, "dnldcount" smallint, "userip" citext, "msisdn" citext, "filesize" integer,
  "remarks" citext, INOUT "id" integer) LANGUAGE sql AS $$
WITH t AS (INSERT INTO dbo."transaction" ("type") VALUES (1) RETURNING "id")
INSERT INTO dbo."predownloadorder" ("createdate", "portalid", "callersource", "ispaid", "contentid", "handsetid", "hgcmid",
  "paygateway", "price", "currency", "dnldlink", "dnldcount", "userip", "msisdn", "filesize", "remarks", "transactionid")
SELECT $1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, t."id" FROM t RETURNING "transactionid"
$$;

CREATE OR REPLACE FUNCTION dbo."updatedownloadtransaction"("id" integer, "ispaid" boolean, "contentid" integer,
  "handsetid" integer, "hgcmid" integer, "paygateway" smallint, "price" numeric, "currency" citext, "dnldlink" citext,
  "dnldcount" smallint, "userip" citext, "msisdn" citext, "filesize" integer, "remarks" citext) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE dbo."predownloadorder" o SET "ispaid" = $2, "contentid" = $3, "handsetid" = $4, "hgcmid" = $5,
  "paygateway" = $6, "price" = $7, "currency" = $8, "dnldlink" = $9, "dnldcount" = $10, "userip" = $11, "msisdn" = $12,
  "filesize" = $13, "remarks" = $14 WHERE o."transactionid" = $1 RETURNING 1)
SELECT count(*)::integer FROM u
$$;

CREATE OR REPLACE FUNCTION dbo."logdownload"("transactionid" integer, "createdate" timestamp, "userip" citext)
  RETURNS integer LANGUAGE sql AS $$
WITH i AS (INSERT INTO dbo."downloads" ("transactionid", "createdate", "userip") VALUES ($1, $2, $3) RETURNING 1)
SELECT count(*)::integer FROM i
$$;

CREATE OR REPLACE FUNCTION dbo."loginstallnotify"("transactionid" integer, "createdate" timestamp, "status" citext)
  RETURNS integer LANGUAGE sql AS $$
WITH i AS (INSERT INTO dbo."installnotify" ("transactionid", "createdate", "status") VALUES ($1, $2, $3) RETURNING 1)
SELECT count(*)::integer FROM i
$$;

CREATE OR REPLACE FUNCTION dbo."createsubscribertransaction"("subscriptionid" integer, "subscriptiontypeid" integer,
  "portalid" integer, "datetime" timestamp, "msisdn" citext, "amount" numeric, "currency" citext, "ispaid" smallint,
  "type" integer, "remarks" citext, INOUT "id" integer) LANGUAGE sql AS $$
WITH t AS (INSERT INTO dbo."transaction" ("type") VALUES (2) RETURNING "id")
INSERT INTO dbo."subscribertransaction" ("subscriptionid", "subscriptiontypeid", "portalid", "datetime", "msisdn", "amount",
  "currency", "ispaid", "type", "remarks", "transactionid")
SELECT $1, $2, $3, $4, $5, $6, $7, $8, $9, $10, t."id" FROM t RETURNING "transactionid"
$$;

CREATE OR REPLACE FUNCTION dbo."updatesubscribertransaction"("id" integer, "subscriptionid" integer,
  "subscriptiontypeid" integer, "amount" numeric, "currency" citext, "ispaid" smallint, "remarks" citext)
  RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE dbo."subscribertransaction" s SET "subscriptionid" = $2, "subscriptiontypeid" = $3, "amount" = $4,
  "currency" = $5, "ispaid" = $6, "remarks" = $7 WHERE s."transactionid" = $1 RETURNING 1)
SELECT count(*)::integer FROM u
$$;

CREATE OR REPLACE FUNCTION dbo."getsubscriptionprice"("portalid" integer, "subscriptiontypeid" integer)
  RETURNS TABLE ("amount" numeric, "currency" citext) LANGUAGE sql STABLE AS $$
SELECT sp."amount", p."currency" FROM dbo."subscriptionprice" sp JOIN dbo."portal" p ON p."id" = sp."portalid"
WHERE sp."portalid" = $1 AND sp."subscriptiontypeid" = $2 ORDER BY sp."amount"
$$;

CREATE OR REPLACE FUNCTION dbo."createsubscription"("portalid" integer, "msisdn" citext, "createdate" timestamp,
  "expirydate" timestamp, "subscriptiontype" smallint, "methodtype" smallint, "initialcreditcount" integer,
  "status" integer, INOUT "subscriptionid" integer) LANGUAGE sql AS $$
INSERT INTO dbo."subscription" ("portalid", "msisdn", "credits", "createdate", "lastupdate", "expirydate", "subsptype",
  "methodtype", "status") VALUES ($1, $2, $7, $3, $3, $4, $5, $6, $8) RETURNING "id"
$$;

CREATE OR REPLACE FUNCTION dbo."updatesubscription"("id" integer, "expirydate" timestamp, "lastupdate" timestamp,
  "subscriptiontype" smallint, "methodtype" smallint, "status" smallint, "creditcount" integer)
  RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE dbo."subscription" s SET "expirydate" = $2, "lastupdate" = $3, "subsptype" = $4, "methodtype" = $5,
  "status" = $6, "credits" = $7 WHERE s."id" = $1 RETURNING 1)
SELECT count(*)::integer FROM u
$$;

-- Due: expiry inside [StartDate, EndDate). Still renewed: Active, Pending (free week not paid), FirstWeekFree, Grace.
CREATE OR REPLACE FUNCTION dbo."getsubscriptionstorenew"("portalid" integer, "startdate" timestamp, "enddate" timestamp)
  RETURNS SETOF dbo."subscription" LANGUAGE sql STABLE AS $$
SELECT s.* FROM dbo."subscription" s
WHERE s."portalid" = $1 AND s."expirydate" >= $2 AND s."expirydate" < $3 AND s."status" IN (1, 3, 4, 7)
ORDER BY s."expirydate", s."id"
$$;

CREATE OR REPLACE FUNCTION dbo."renewal_logrenewalexecutionstart"("portalid" integer, "startdate" timestamp,
  "subscriptiontorenew" integer) RETURNS integer LANGUAGE sql AS $$
WITH i AS (INSERT INTO dbo."renewalexecution" ("id", "portalid", "startdate", "subscriptiontorenew")
  SELECT coalesce(max(r."id"), 0) + 1, $1, $2, $3 FROM dbo."renewalexecution" r RETURNING 1)
SELECT count(*)::integer FROM i
$$;

CREATE OR REPLACE FUNCTION dbo."renewal_logrenewalexecutionend"("portalid" integer, "startdate" timestamp,
  "enddate" timestamp, "newsubscription" integer, "renewsubscription" integer, "successmicrocharge" integer,
  "retrytmrw_insfunds" integer, "retrytmrw_msisdnnotavailable" integer, "retrytmrw_twowayblocked" integer,
  "syscancelsub_afterxdays" integer, "syscancelsub_notreg" integer, "syscancelsub_changeowner" integer,
  "error" integer, "undefined" integer) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE dbo."renewalexecution" r SET "enddate" = $3, "duration" = extract(epoch FROM $3 - r."startdate")::integer,
  "newsubscription" = $4, "renewsubscription" = $5, "successmicrocharge" = $6, "retrytmrw_insfunds" = $7,
  "retrytmrw_msisdnnotavailable" = $8, "retrytmrw_twowayblocked" = $9, "syscancelsub_afterxdays" = $10,
  "syscancelsub_notreg" = $11, "syscancelsub_changeowner" = $12, "error" = $13, "undefined" = $14
  WHERE r."portalid" = $1 AND r."startdate" = $2 AND r."enddate" IS NULL RETURNING 1)
SELECT count(*)::integer FROM u
$$;

CREATE OR REPLACE FUNCTION dbo."renewal_getrenewalexecutionsnumber"("portalid" integer, "startdate" timestamp,
  "enddate" timestamp) RETURNS integer LANGUAGE sql STABLE AS $$
SELECT count(*)::integer FROM dbo."renewalexecution" r WHERE r."portalid" = $1 AND r."startdate" >= $2 AND r."startdate" < $3
$$;

CREATE OR REPLACE FUNCTION dbo."logsmsmessage"("portalid" integer, "transactionid" integer, "msisdn" citext,
  "shortcode" citext, "datetime" timestamp, "messagetext" citext, "messagetype" citext, "extravalues" citext,
  "isdelivered" boolean, INOUT "id" integer) LANGUAGE sql AS $$
INSERT INTO dbo."sms" ("portalid", "transactionid", "msisdn", "shortcode", "datetime", "messagetext", "messagetype",
  "extravalues", "isdelivered") VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9) RETURNING "id"
$$;

CREATE OR REPLACE FUNCTION dbo."updatesmsmessage"("id" integer, "portalid" integer, "transactionid" integer,
  "msisdn" citext, "shortcode" citext, "messagetext" citext, "messagetype" citext, "isdelivered" boolean,
  "extravalues" citext) RETURNS integer LANGUAGE sql AS $$
WITH u AS (UPDATE dbo."sms" m SET "portalid" = $2, "transactionid" = $3, "msisdn" = $4, "shortcode" = $5,
  "messagetext" = $6, "messagetype" = $7, "isdelivered" = $8, "extravalues" = $9 WHERE m."id" = $1 RETURNING 1)
SELECT count(*)::integer FROM u
$$;

-- The msisdns the portal sent the notification (its code in "extravalues") inside [StartDate, EndDate), delivered.
CREATE OR REPLACE FUNCTION dbo."getnotifiedmsisdns"("portalid" integer, "startdate" timestamp, "enddate" timestamp,
  "notificationcode" citext) RETURNS SETOF citext LANGUAGE sql STABLE AS $$
SELECT DISTINCT m."msisdn" FROM dbo."sms" m
WHERE m."portalid" = $1 AND m."datetime" >= $2 AND m."datetime" < $3 AND m."extravalues" = $4 AND m."isdelivered"
$$;

CREATE OR REPLACE FUNCTION dbo."addnewsletter"("portalid" integer, "msisdn" citext) RETURNS integer LANGUAGE sql AS $$
WITH i AS (INSERT INTO dbo."newsletter" ("portalid", "msisdn", "createdate") SELECT $1, $2, localtimestamp
  WHERE NOT EXISTS (SELECT 1 FROM dbo."newsletter" n WHERE n."portalid" = $1 AND n."msisdn" = $2) RETURNING 1)
SELECT count(*)::integer FROM i
$$;

-- The user agent's id (a new "useragent" row for a string not seen before); the screen is logged in "visituseragent".
CREATE OR REPLACE FUNCTION dbo."loguseragent"("createdate" timestamp, "useragent" citext, "screenwidth" smallint,
  "screenheight" smallint, INOUT "id" integer) LANGUAGE sql AS $$
INSERT INTO dbo."useragent" ("string") SELECT $2 WHERE NOT EXISTS (SELECT 1 FROM dbo."useragent" u WHERE u."string" = $2);
INSERT INTO dbo."visituseragent" ("createdate", "useragentid", "scrwid", "scrheg")
SELECT $1, min(u."id"), $3, $4 FROM dbo."useragent" u WHERE u."string" = $2 RETURNING "useragentid"
$$;

CREATE OR REPLACE FUNCTION dbo."logvisit"("createdate" timestamp, "landpage" citext, "portalid" integer, "msisdn" citext,
  "handsetid" integer, "useragentid" integer, "userip" citext, "extravalues" citext, INOUT "id" integer) LANGUAGE sql AS $$
INSERT INTO dbo."visit" ("createdate", "landpage", "portalid", "msisdn", "handsetid", "useragentid", "userip", "extravalues")
VALUES ($1, $2, $3, $4, $5, $6, $7, $8) RETURNING "id"
$$;

-- The handset mapped to the user agent; with autoMap an unmapped one takes the handset "handsetuseragentmap" gives it,
-- and that mapping is stored. No row when none is known.
CREATE OR REPLACE FUNCTION dbo."handsetdetection_gethandsetidbyuseragent"("useragent" citext, "automap" boolean)
  RETURNS SETOF integer LANGUAGE plpgsql AS $$
DECLARE h integer; u integer;
BEGIN
  SELECT hu."handsetid" INTO h FROM dbo."useragent" a JOIN dbo."handset_useragent" hu ON hu."useragentid" = a."id"
  WHERE a."string" = $1 ORDER BY a."id", hu."handsetid" LIMIT 1;
  IF h IS NULL AND $2 THEN
    SELECT m."handsetid" INTO h FROM dbo."handsetuseragentmap" m WHERE m."useragent" = $1 AND m."handsetid" IS NOT NULL
    ORDER BY m."id" LIMIT 1;
    IF h IS NOT NULL THEN
      SELECT min(a."id") INTO u FROM dbo."useragent" a WHERE a."string" = $1;
      IF u IS NULL THEN
        INSERT INTO dbo."useragent" ("string") VALUES ($1) RETURNING "id" INTO u;
      END IF;
      INSERT INTO dbo."handset_useragent" ("handsetid", "useragentid") VALUES (h, u);
    END IF;
  END IF;
  IF h IS NOT NULL THEN
    RETURN NEXT h;
  END IF;
END
$$;

-- Texts (ContentTexts) in the language, or in English when the game has none in it; the portal's price class
-- before the game's; the specific price of the portal's customer, '' when it has none.
-- (A row type: the result's "id" would clash with the parameter "id" in RETURNS TABLE.)
DO $$BEGIN IF to_regtype('dbo.getgame_result') IS NULL THEN CREATE TYPE dbo."getgame_result" AS ("id" integer,
  "contentname" citext, "providerid" integer, "providertitle" citext, "providercompanyname" citext, "createdate" timestamp,
  "lastupdated" timestamp, "controls" citext, "copyright" citext, "features" citext, "howtoplay" citext,
  "longdescription" citext, "title" citext, "shortdescription" citext, "overview" citext, "priceclass" citext,
  "specificpriceamount" citext, "specificpricecurrency" citext); END IF; END$$;
CREATE OR REPLACE FUNCTION dbo."getgame"("id" integer, "language" citext, "portalid" integer)
  RETURNS SETOF dbo."getgame_result" LANGUAGE sql STABLE AS $$
SELECT c."id", c."contentname", p."id", p."title", p."coname", c."createdate", c."lastupdated",
  t.control, t.copyright, t.feature, t.help, t.longdescription, t.name, t.shortdescription, t.wap,
  coalesce(pc."priceclass", g."priceclass"), coalesce(s."consumerprice"::citext, ''), coalesce(s."currency", '')
FROM dbo."content" c
JOIN dbo."contentgame" g ON g."contentid" = c."id"
JOIN dbo."provider" p ON p."id" = c."providerid"
LEFT JOIN dbo."portalcontentpriceclass" pc ON pc."portalid" = $3 AND pc."contentid" = c."id"
LEFT JOIN LATERAL (SELECT x."consumerprice", x."currency" FROM dbo."specificportalcontentinfo" x
  JOIN dbo."project" pr ON pr."customerid" = x."customerid" JOIN dbo."portal" po ON po."projectid" = pr."id"
  WHERE po."id" = $3 AND x."contentid" = c."id" ORDER BY x."createdate" DESC LIMIT 1) s ON true
CROSS JOIN LATERAL (SELECT max(ct."text") FILTER (WHERE ct."key" = 'Control') control,
  max(ct."text") FILTER (WHERE ct."key" = 'Copyright') copyright, max(ct."text") FILTER (WHERE ct."key" = 'Feature') feature,
  max(ct."text") FILTER (WHERE ct."key" = 'Help') help, max(ct."text") FILTER (WHERE ct."key" = 'LongDescription') longdescription,
  max(ct."text") FILTER (WHERE ct."key" = 'Name') name, max(ct."text") FILTER (WHERE ct."key" = 'ShortDescription') shortdescription,
  max(ct."text") FILTER (WHERE ct."key" = 'Wap') wap
  FROM dbo."contenttexts" ct WHERE ct."contentid" = c."id" AND ct."languagecode" = CASE WHEN EXISTS (SELECT 1
  FROM dbo."contenttexts" e WHERE e."contentid" = c."id" AND e."languagecode" = $2) THEN $2 ELSE 'en' END) t
WHERE c."id" = $1 AND c."isactive"
$$;

-- The portal's games ("M" list) whose name holds the keyword, for the handset (a negative id: any handset).
CREATE OR REPLACE FUNCTION dbo."getgamesbykeyword"("portalid" integer, "keyword" citext, "handsetid" integer)
  RETURNS SETOF integer LANGUAGE sql STABLE AS $$
SELECT l."contentid" FROM dbo."contentlistpriority" l
WHERE l."portalid" = $1 AND l."listgrp" = 'M'
  AND EXISTS (SELECT 1 FROM dbo."contenttexts" t WHERE t."contentid" = l."contentid" AND t."key" = 'Name' AND strpos(t."text", $2) > 0)
  AND ($3 < 0 OR EXISTS (SELECT 1 FROM dbo."handsetgmectntmap" h WHERE h."contentid" = l."contentid" AND h."handsetid" = $3))
GROUP BY l."contentid" ORDER BY min(l."priority"), l."contentid"
$$;

CREATE OR REPLACE FUNCTION dbo."getgamenamesbykeyword"("portalid" integer, "keyword" citext, "handsetid" integer)
  RETURNS TABLE ("text" citext, "priority" smallint) LANGUAGE sql STABLE AS $$
SELECT t."text", min(l."priority") FROM dbo."contentlistpriority" l
JOIN dbo."contenttexts" t ON t."contentid" = l."contentid" AND t."key" = 'Name'
WHERE l."portalid" = $1 AND l."listgrp" = 'M' AND strpos(t."text", $2) > 0
  AND ($3 < 0 OR EXISTS (SELECT 1 FROM dbo."handsetgmectntmap" h WHERE h."contentid" = l."contentid" AND h."handsetid" = $3))
GROUP BY t."text" ORDER BY 2, 1
$$;

-- Other games paid on the portal by the msisdns that paid for the game there, most buyers first.
CREATE OR REPLACE FUNCTION dbo."getgamesbysamebuyer"("portalid" integer, "contentid" integer)
  RETURNS SETOF integer LANGUAGE sql STABLE AS $$
SELECT o."contentid" FROM dbo."predownloadorder" o
WHERE o."portalid" = $1 AND o."ispaid" AND o."contentid" <> $2 AND o."msisdn" IN (SELECT b."msisdn"
  FROM dbo."predownloadorder" b WHERE b."portalid" = $1 AND b."contentid" = $2 AND b."ispaid")
GROUP BY o."contentid" ORDER BY count(DISTINCT o."msisdn") DESC, o."contentid"
$$;

-- The portal's games in the list group and site type: Android games for an Android phone, else those of the handset.
CREATE OR REPLACE FUNCTION dbo."getgamescount"("portalid" integer, "handsetid" integer, "listgroup" citext,
  "sitetype" citext, "isandroidphone" boolean) RETURNS integer LANGUAGE sql STABLE AS $$
SELECT count(DISTINCT l."contentid")::integer FROM dbo."contentlistpriority" l
JOIN dbo."contentgame" g ON g."contentid" = l."contentid"
WHERE l."portalid" = $1 AND l."listgrp" = $3 AND l."sitetype" = $4
  AND CASE WHEN $5 THEN g."platformsupportid" IN (2, 3) ELSE $2 < 0 OR EXISTS (SELECT 1 FROM dbo."handsetgmectntmap" h
    WHERE h."contentid" = l."contentid" AND h."handsetid" = $2) END
$$;
