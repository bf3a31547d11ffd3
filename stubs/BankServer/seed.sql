-- Data of the stand-in for the bank-side server (stubs/BankServer): the bank's own schema "bank"
-- in database draderex. db/start.sh loads it after db/schema.sql; loading it again starts over.
DROP SCHEMA IF EXISTS bank CASCADE;
CREATE SCHEMA bank;

-- Companies under contract (login table R_CIB000040, session info).
CREATE TABLE bank.company (
    contract_id   varchar(20)  PRIMARY KEY,   -- 기업아이디 (계약번호)
    cif_no        varchar(20)  NOT NULL,      -- 고객번호
    biz_no        varchar(10)  NOT NULL,      -- 사업자번호
    corp_no       varchar(13)  NOT NULL,      -- 법인번호
    name          varchar(100) NOT NULL,
    tel_no        varchar(20)  NOT NULL,
    branch_no     varchar(4)   NOT NULL,      -- 관리점
    fx_branch_no  varchar(4)   NOT NULL,      -- 외환점
    web_domain    varchar(100) NOT NULL DEFAULT '',
    upjong_c      varchar(10)  NOT NULL DEFAULT '',
    personal_biz  char(1)      NOT NULL DEFAULT 'N',
    fee_overdue   char(1)      NOT NULL DEFAULT 'N'
);

-- Users of the companies: login by id and password, or by a certificate of bank.user_cert.
CREATE TABLE bank.bank_user (
    user_id       varchar(20)  PRIMARY KEY,
    contract_id   varchar(20)  NOT NULL REFERENCES bank.company,
    password      varchar(50)  NOT NULL,
    user_name     varchar(50)  NOT NULL,
    cert_nm       varchar(200) NOT NULL UNIQUE,   -- subject of the user's current certificate
    cert_serial   varchar(20)  NOT NULL,      -- 12 digits: decimal serial
    single_multi  char(1)      NOT NULL,      -- 0 단독, 1 다단계
    master_gbn    char(1)      NOT NULL,      -- 보안관리자 1
    approver_gbn  char(1)      NOT NULL,      -- 승인권자 1
    otp_type      varchar(2)   NOT NULL DEFAULT '',
    otp_no        varchar(20)  NOT NULL DEFAULT '',
    once_limit    varchar(20)  NOT NULL,
    day_limit     varchar(20)  NOT NULL,
    fx_once_limit varchar(20)  NOT NULL,
    fx_day_limit  varchar(20)  NOT NULL,
    terms_agree   char(1)      NOT NULL DEFAULT '0',   -- 1, 2: terms still to be agreed
    pwd_change    char(1)      NOT NULL DEFAULT '0',
    hday_iche     char(1)      NOT NULL DEFAULT '0',
    two_ch_tel    varchar(20)  NOT NULL DEFAULT ''
);

-- Certificates issued to the users (the test set that stubs/LocalAgent/make-certs.sh makes): the
-- subject, least significant first as the NPKI folder is named, and the serial in decimal.
CREATE TABLE bank.user_cert (
    subject     varchar(200) PRIMARY KEY,
    user_id     varchar(20)  NOT NULL REFERENCES bank.bank_user,
    cert_serial varchar(20)  NOT NULL
);

-- Services a company has joined (R_CIB000040_1: 메뉴코드, 메뉴권한, FILLER).
CREATE TABLE bank.service_right (
    contract_id  varchar(20) NOT NULL REFERENCES bank.company,
    service_cd   varchar(10) NOT NULL,
    reg_auth     char(1)     NOT NULL,
    verify_auth  char(1)     NOT NULL,
    PRIMARY KEY (contract_id, service_cd)
);

-- The company's own accounts (R_CIB000040_2 and _9). The first three digits of acct_no give the
-- kind: 100-159 demand (원화 유동성), 180-185 foreign currency, 200-249 time deposit,
-- 250-259 fund, 260-299 trust, 300-399 loan.
CREATE TABLE bank.account (
    contract_id  varchar(20) NOT NULL REFERENCES bank.company,
    acct_no      varchar(20) PRIMARY KEY,     -- 신계좌번호
    old_acct_no  varchar(20) NOT NULL DEFAULT '',
    old_bank_gbn varchar(2)  NOT NULL DEFAULT '',
    view_gbn     char(1)     NOT NULL DEFAULT '0',   -- 0 new number, 1 old number
    subject_cd   varchar(3)  NOT NULL,
    subject_nm   varchar(40) NOT NULL,
    holder       varchar(50) NOT NULL,
    alias        varchar(50) NOT NULL DEFAULT '',
    currency     char(3)     NOT NULL DEFAULT 'KRW',
    dep          char(1)     NOT NULL,        -- 예금계좌
    loan         char(1)     NOT NULL,        -- 대출계좌
    fx           char(1)     NOT NULL,        -- 외화계좌
    inq          char(1)     NOT NULL,        -- 조회계좌
    pay          char(1)     NOT NULL,        -- 지급계좌
    in_acct      char(1)     NOT NULL DEFAULT '0',   -- 입금계좌지정
    mo           char(1)     NOT NULL DEFAULT '0',   -- 모계좌지정
    aff_mo       char(1)     NOT NULL DEFAULT '0',   -- 관계사모계좌지정
    garak        char(1)     NOT NULL DEFAULT '0'    -- 가락계좌지정
);

-- Affiliates (R_CIB000040_10) and their accounts the company may use (R_CIB000040_5).
CREATE TABLE bank.affiliate (
    contract_id varchar(20)  NOT NULL REFERENCES bank.company,
    aff_no      varchar(20)  NOT NULL,
    aff_gbn     char(1)      NOT NULL,        -- 1 domestic, 2 overseas
    country     char(2)      NOT NULL,
    name_ko     varchar(100) NOT NULL,
    name_en     varchar(100) NOT NULL,
    PRIMARY KEY (contract_id, aff_no)
);
CREATE TABLE bank.affiliate_account (
    contract_id varchar(20) NOT NULL,
    aff_no      varchar(20) NOT NULL,
    acct_no     varchar(20) NOT NULL,
    subject_nm  varchar(40) NOT NULL,
    holder      varchar(50) NOT NULL,
    alias       varchar(50) NOT NULL DEFAULT '',
    cust_no     varchar(20) NOT NULL,
    inq         char(1)     NOT NULL,
    iche        char(1)     NOT NULL,
    jip         char(1)     NOT NULL,
    loan        char(1)     NOT NULL,
    PRIMARY KEY (contract_id, acct_no),
    FOREIGN KEY (contract_id, aff_no) REFERENCES bank.affiliate
);

-- Approval lines of a company (R_CIB000040_6).
CREATE TABLE bank.approval_line (
    contract_id varchar(20) NOT NULL REFERENCES bank.company,
    line_no     varchar(4)  NOT NULL,
    solo_exec   char(1)     NOT NULL,         -- 1: the approver may execute alone
    name        varchar(50) NOT NULL,
    PRIMARY KEY (contract_id, line_no)
);

-- Menus each user may open (MENUMOVE).
CREATE TABLE bank.user_menu (
    user_id varchar(20) NOT NULL REFERENCES bank.bank_user,
    menu_cd varchar(10) NOT NULL,
    PRIMARY KEY (user_id, menu_cd)
);

-- Business calendar: one row per day it covers.
CREATE TABLE bank.calendar (
    cal_date    date        PRIMARY KEY,
    is_business boolean     NOT NULL,
    day_name    varchar(20) NOT NULL          -- 평일, 토요일, 일요일 or the holiday's name
);

-- Code tables (CODE) and the bank-code aliases of the bank-code map.
CREATE TABLE bank.code (
    code_key   varchar(40)  NOT NULL,
    code_value varchar(10)  NOT NULL,
    name_ko    varchar(100) NOT NULL,
    name_en    varchar(100) NOT NULL,
    sort_no    int          NOT NULL DEFAULT 0,
    PRIMARY KEY (code_key, code_value)
);
CREATE TABLE bank.bank_alias (
    alias      varchar(100) PRIMARY KEY,
    code_value varchar(10)  NOT NULL
);

-- Open sessions: written at login, kept alive, re-keyed (the server asks for a new key after
-- 30 minutes or on a new day; the client's next request with a new key takes the session over).
CREATE TABLE bank.session (
    session_key    varchar(64) PRIMARY KEY,
    user_id        varchar(20) NOT NULL REFERENCES bank.bank_user,
    issued_at      timestamp   NOT NULL,
    key_date       date        NOT NULL,
    last_seen      timestamp   NOT NULL,
    change_pending boolean     NOT NULL DEFAULT false
);

-- Logs the client sends (GENERAL 서버로그).
CREATE TABLE bank.server_log (
    log_id      serial       PRIMARY KEY,
    logged_at   timestamp    NOT NULL,
    session_key varchar(64)  NOT NULL,
    proc_gbn    char(1)      NOT NULL,        -- 1 메뉴, 2 오류
    cust_gbn    varchar(2)   NOT NULL,
    cust_no     varchar(20)  NOT NULL,
    code        varchar(20)  NOT NULL,        -- 메뉴코드 or 오류코드
    message     text         NOT NULL
);

INSERT INTO bank.company (contract_id, cif_no, biz_no, corp_no, name, tel_no, branch_no, fx_branch_no, upjong_c)
VALUES ('DRX0000001', '7700012345', '2148612345', '1101110654321', '드라데렉스시험상사(주)', '0212345678', '0123', '0456', 'G46');

INSERT INTO bank.bank_user (user_id, contract_id, password, user_name, cert_nm, cert_serial, single_multi,
                            master_gbn, approver_gbn, otp_type, otp_no, once_limit, day_limit, fx_once_limit, fx_day_limit)
VALUES
    ('drxadmin', 'DRX0000001', 'admin!2026', '김관리',
     'cn=드라데렉스시험상사(drxadmin)0001,ou=DRADEREX,ou=corporation,o=TestCA,c=kr', '000000012345',
     '0', '1', '1', '1', '90001234', '100000000', '500000000', '50000.00', '200000.00'),
    ('drxuser', 'DRX0000001', 'user!2026', '이사용',
     'cn=이사용(drxuser)0002,ou=personal,o=TestCA,c=kr', '000000067890',
     '1', '0', '0', '', '', '10000000', '50000000', '5000.00', '20000.00');

INSERT INTO bank.user_cert (subject, user_id, cert_serial) VALUES
    ('cn=드라데렉스시험상사(drxadmin)0001,ou=DRADEREX,ou=corporation,o=TestCA,c=kr', 'drxadmin', '12345'),
    ('cn=이사용(drxuser)0002,ou=personal,o=TestCA,c=kr', 'drxuser', '67890'),
    ('cn=드라데렉스시험상사(drxuser)0003,ou=DRADEREX,ou=corporation,o=TestCA,c=kr', 'drxuser', '67891');

INSERT INTO bank.service_right (contract_id, service_cd, reg_auth, verify_auth) VALUES
    ('DRX0000001', 'INSS0001', '1', '0'),
    ('DRX0000001', 'INSS0002', '1', '0'),
    ('DRX0000001', 'INSS0003', '1', '0'),
    ('DRX0000001', 'INSE0001', '1', '0'),
    ('DRX0000001', 'INSD0001', '1', '1'),
    ('DRX0000001', 'INSN0001', '1', '0');

INSERT INTO bank.account (contract_id, acct_no, old_acct_no, old_bank_gbn, view_gbn, subject_cd, subject_nm, holder, alias,
                          currency, dep, loan, fx, inq, pay, in_acct, mo, aff_mo) VALUES
    ('DRX0000001', '100012345678', '',            '',   '0', '1',  '보통예금',     '드라데렉스시험상사(주)', '운영자금', 'KRW', '1', '0', '0', '1', '1', '1', '1', '0'),
    ('DRX0000001', '140012345679', '26501234567', '02', '1', '2',  '기업자유예금', '드라데렉스시험상사(주)', '급여',     'KRW', '1', '0', '0', '1', '1', '0', '0', '1'),
    ('DRX0000001', '200012345670', '',            '',   '0', '5',  '정기예금',     '드라데렉스시험상사(주)', '',         'KRW', '1', '0', '0', '1', '0', '0', '0', '0'),
    ('DRX0000001', '250012345671', '',            '',   '0', '7',  '수익증권',     '드라데렉스시험상사(주)', '',         'KRW', '1', '0', '0', '1', '0', '0', '0', '0'),
    ('DRX0000001', '260012345672', '',            '',   '0', '8',  '특정금전신탁', '드라데렉스시험상사(주)', '',         'KRW', '1', '0', '0', '1', '0', '0', '0', '0'),
    ('DRX0000001', '180012345673', '',            '',   '0', '11', '외화보통예금', '드라데렉스시험상사(주)', '수입결제', 'USD', '1', '0', '1', '1', '1', '0', '0', '0'),
    ('DRX0000001', '300012345674', '',            '',   '0', '21', '일반자금대출', '드라데렉스시험상사(주)', '',         'KRW', '0', '1', '0', '1', '0', '0', '0', '0');

INSERT INTO bank.affiliate (contract_id, aff_no, aff_gbn, country, name_ko, name_en) VALUES
    ('DRX0000001', 'A001', '1', 'KR', '드라데렉스물류(주)', 'DRADEREX Logistics'),
    ('DRX0000001', 'A002', '2', 'US', '드라데렉스 아메리카', 'DRADEREX America');

INSERT INTO bank.affiliate_account (contract_id, aff_no, acct_no, subject_nm, holder, alias, cust_no, inq, iche, jip, loan) VALUES
    ('DRX0000001', 'A001', '100098765432', '보통예금', '드라데렉스물류(주)', '물류운영', '7700054321', '1', '1', '1', '0'),
    ('DRX0000001', 'A001', '300098765433', '일반자금대출', '드라데렉스물류(주)', '', '7700054321', '1', '0', '0', '1');

INSERT INTO bank.approval_line (contract_id, line_no, solo_exec, name) VALUES
    ('DRX0000001', '001', '0', '일반결재'),
    ('DRX0000001', '002', '1', '긴급결재');

INSERT INTO bank.user_menu (user_id, menu_cd)
SELECT 'drxadmin', m FROM unnest(ARRAY['CMAC0106', 'CMAC0120', 'CMAC0121', 'CMAC0124', 'CMAC0125', 'CMCC0001',
                                       'CMCC0012', 'CMCC0022', 'CMCC0031', 'CMCC0049', 'CPCO0024', 'CPCO0101',
                                       'CPMA0200', 'CPMA0204', 'CPMA0302']) m
UNION ALL
SELECT 'drxuser', m FROM unnest(ARRAY['CMAC0106', 'CMAC0120', 'CMAC0121', 'CMCC0001', 'CPCO0101']) m;

-- Calendar 2025-2030: weekends from the weekday, then the holidays of 2026 and 2027.
INSERT INTO bank.calendar (cal_date, is_business, day_name)
SELECT d::date, extract(isodow FROM d) < 6,
       CASE extract(isodow FROM d) WHEN 6 THEN '토요일' WHEN 7 THEN '일요일' ELSE '평일' END
FROM generate_series(date '2025-01-01', date '2030-12-31', interval '1 day') d;

UPDATE bank.calendar c SET is_business = false, day_name = h.name
FROM (VALUES
    (date '2026-01-01', '신정'),
    (date '2026-02-16', '설날'), (date '2026-02-17', '설날'), (date '2026-02-18', '설날'),
    (date '2026-03-02', '대체공휴일(삼일절)'),
    (date '2026-05-01', '근로자의 날'),
    (date '2026-05-05', '어린이날'),
    (date '2026-05-25', '대체공휴일(부처님오신날)'),
    (date '2026-06-03', '전국동시지방선거'),
    (date '2026-08-17', '대체공휴일(광복절)'),
    (date '2026-09-24', '추석'), (date '2026-09-25', '추석'), (date '2026-09-26', '추석'),
    (date '2026-10-05', '대체공휴일(개천절)'),
    (date '2026-10-09', '한글날'),
    (date '2026-12-25', '성탄절'),
    (date '2026-12-31', '연말휴무'),
    (date '2027-01-01', '신정'),
    (date '2027-02-08', '설날'), (date '2027-02-09', '대체공휴일(설날)'),
    (date '2027-03-01', '삼일절'),
    (date '2027-05-05', '어린이날'),
    (date '2027-05-13', '부처님오신날'),
    (date '2027-08-16', '대체공휴일(광복절)'),
    (date '2027-09-14', '추석'), (date '2027-09-15', '추석'), (date '2027-09-16', '추석'),
    (date '2027-10-04', '대체공휴일(개천절)'),
    (date '2027-10-11', '대체공휴일(한글날)'),
    (date '2027-12-27', '대체공휴일(성탄절)'),
    (date '2027-12-31', '연말휴무')
) h(day, name)
WHERE c.cal_date = h.day;

INSERT INTO bank.code (code_key, code_value, name_ko, name_en, sort_no) VALUES
    ('bank_code', '02', '산업은행', 'Development Bank', 1),
    ('bank_code', '03', '기업은행', 'Business Bank', 2),
    ('bank_code', '07', '수협', 'Fisheries Cooperative', 3),
    ('bank_code', '11', '농협', 'Agricultural Cooperative', 4),
    ('bank_code', '45', '새마을금고', 'Community Credit Cooperative', 5),
    ('bank_code', '48', '신협', 'Credit Union', 6),
    ('bank_code', '71', '우체국', 'Post Office', 7),
    ('bank_code', '26', '(구)elrenia', 'elrenia (former)', 8),
    ('bank_code', '88', 'elrenia', 'elrenia', 9),
    ('currency_code', 'KRW', '원화', 'Korean Won', 1),
    ('currency_code', 'USD', '미국달러', 'US Dollar', 2),
    ('currency_code', 'JPY', '일본엔', 'Japanese Yen', 3),
    ('currency_code', 'EUR', '유로', 'Euro', 4);

INSERT INTO bank.bank_alias (alias, code_value) VALUES
    ('산업', '02'), ('기업', '03'), ('수산업협동조합', '07'), ('농협은행', '11'), ('새마을', '45'),
    ('우정사업본부', '71'), ('구elrenia', '26');
