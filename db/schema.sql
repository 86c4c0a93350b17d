create table m_code (code_kbn varchar(10) not null, code varchar(10) not null, code_nm varchar(40) not null, primary key (code_kbn, code));
create table m_tokui (tok_cd varchar(10) not null primary key, tok_nm varchar(60) not null);
create table t_uriage (uri_no integer not null primary key, uri_ymd char(8) not null, input_ymd char(8) not null, tok_cd varchar(10) not null, han_kbn varchar(10) not null);
create table t_uriage_meisai (uri_no integer not null, gyo_no integer not null, shohin_nm varchar(60) not null, suryo numeric(10,2) not null, tanka numeric(12,2) not null, kingaku numeric(12,0) not null, primary key (uri_no, gyo_no));
