-- 订单数据库：the tables and columns that the forms' SQL uses, in the column order that their
-- positional INSERTs and reads by index need. Columns whose use the code doesn't show are named
-- cN. Loaded into database tes, schema dbo, so that tes.dbo.table and plain names both resolve.
create schema if not exists dbo;
set search_path = dbo;

create table if not exists jygtab ("yx#" text, ysn int, xm text);
create table if not exists jdhtab ("dh#" text, shr int default 0, zdr text);
create table if not exists jbrtab ("bx#" text, mc text, jsr text);
create table if not exists POCode (XSD int);
create table if not exists customer (customnum int, class text, value text);
create table if not exists jsptab ("sx#" text, tm text, jj numeric(18,2), lsj numeric(18,2), xg text, na text, dw text);
create table if not exists jdstab ("dd#" text, dsp text, dsl int, jj numeric(18,2), lsj numeric(18,2), bz text,
    c7 int, c8 int, c9 int, c10 int, c11 int);
create table if not exists t_xsds (sx_ int, "s#" text, xg text, sl numeric(18,2), cj numeric(18,2), jj numeric(18,2), lsj numeric(18,2), bz text,
    "x#" int, c10 int, code text, c12 int, c13 text, c14 int, c15 int);
create table if not exists t_xsd ("xs#" int, c2 int, kh text, c4 int, jht timestamp, zdr int, shr int, shsj timestamp, bz text,
    c10 int, c11 int, c12 int, c13 int, c14 int, c15 int, c16 text, c17 text, c18 text, c19 timestamp, c20 int, c21 int, c22 text, c23 text, c24 text);
-- PODate is yyMMdd as a number. Processed: 1 purchase-transferred, 3 sales-transferred, 4 handled.
create table if not exists SGSPO (PONum text, PODate int, POApply text, Total numeric(18,2), POFlow int, Phone text, SaleNo text default '',
    Remark text, Com text, Custom text, Processed int default 0);
create table if not exists SGSPOEX (like SGSPO including defaults);
-- Unit is "unit|code": code 1 直送, 2-text 部分直送, 3 供应商, 4 补单.
create table if not exists SGSLIST (SN int, PONum text, HYCode text, Ver int, SGSName text, Number int, Unit text, TaxPrice numeric(18,2),
    TaxTotalPrice numeric(18,2), c9 text, c10 text, c11 text, c12 text, c13 text, c14 text, Address text);
create table if not exists SGSLISTEX (like SGSLIST);
create table if not exists PELSARAList (like SGSLIST);
create table if not exists PELSARAListEX (like SGSLIST);
create table if not exists PELSARAInitial (PONum text, POFlow int, SN int, PELSARANum int, ListPrice numeric(18,2), ListTotalPrice numeric(18,2));
