-- The product database: code tables and the rivals (tcrmrivals).
create table code (
    code_id varchar(20) not null,
    code_seq int not null,
    code_value1 varchar(50) not null
);

create table tcrmrivals (
    tcrmrivals_no varchar(20) primary key,
    tcrmrivals_threatstate int,
    tcrmrivals_company varchar(100),
    tcrmrivals_employe varchar(50)
);

-- 威胁等级
insert into code (code_id, code_seq, code_value1) values ('C01100000_1', 1, '低');
insert into code (code_id, code_seq, code_value1) values ('C01100000_1', 2, '中');
insert into code (code_id, code_seq, code_value1) values ('C01100000_1', 3, '高');
