-- Tables of the client's named queries (db/queries/<name>.sql). Loaded by db/start.sh.

-- Company settings: one XML stream per company (CoConfigure, CDbConfiguration).
-- Read by 시스템기업별환경조회, written by 시스템기업별환경갱신.
CREATE TABLE sys_co_env (
    contract_id  varchar(40) PRIMARY KEY,
    config_info  text        NOT NULL DEFAULT '',
    upd_dt       timestamp   NOT NULL DEFAULT now()
);

-- Companies that use the client. 기관기업구분조회 reads cus_g (기관구분; 8: 일반기업).
CREATE TABLE sys_company (
    contract_id  varchar(20)  PRIMARY KEY,   -- 기업아이디, the bank's contract id
    cus_g        varchar(2)   NOT NULL DEFAULT '8'
);

-- The companies' users (온라인정보조회, 기업유저목록조회): online_info_id is the bank user id.
-- ta_yn 'Y' marks a user of another bank; the certificate fields serve the user switch.
CREATE TABLE online_info (
    online_info_id varchar(20)  PRIMARY KEY,
    contract_id    varchar(20)  NOT NULL REFERENCES sys_company,
    user_nm        varchar(50)  NOT NULL,
    cert_nm        varchar(200) NOT NULL DEFAULT '',
    cert_path      varchar(200) NOT NULL DEFAULT '',
    cert_pwd       varchar(100) NOT NULL DEFAULT '',
    ta_yn          char(1)      NOT NULL DEFAULT 'N',
    use_yn         char(1)      NOT NULL DEFAULT 'Y',
    reg_dt         timestamp    NOT NULL DEFAULT now()
);

-- The menu tree (DBS메뉴조회, DBS업무별메뉴조회). A screen menu (menu_type_id 'U') opens
-- menu_uri "scm://<screen code>?key=value"; menu_lvl_fr..menu_lvl_to are the screen levels
-- (1 Secure, 10 user, 100 administrator) allowed to open it; auth_cd names a right the bank
-- server checks; menu_cd_pa is the parent menu.
CREATE TABLE sys_menu (
    menu_cd      varchar(20)  PRIMARY KEY,
    menu_cd_pa   varchar(20)  NOT NULL DEFAULT '',
    idx          integer      NOT NULL UNIQUE,
    product_cd   varchar(10)  NOT NULL,
    menu_type_id char(1)      NOT NULL,         -- G group, U screen (URI), M menu
    menu_nm      varchar(100) NOT NULL,
    menu_desc    varchar(200) NOT NULL DEFAULT '',
    menu_uri     varchar(200) NOT NULL DEFAULT '',
    menu_view_yn char(1)      NOT NULL DEFAULT 'Y',
    menu_lvl_fr  integer      NOT NULL DEFAULT 1,
    menu_lvl_to  integer      NOT NULL DEFAULT 100,
    upmu_cd      varchar(20)  NOT NULL DEFAULT '',
    auth_cd      varchar(20)  NOT NULL DEFAULT '',
    auth_nm      varchar(100) NOT NULL DEFAULT '',
    cert_need_yn char(1)      NOT NULL DEFAULT 'N'
);

-- Menu rights per company: bank_user_id '기본메뉴' holds the company's base rights, the other
-- rows each user's (loaded from the base ones at the user's first login).
CREATE TABLE menu_auth (
    contract_id  varchar(20) NOT NULL REFERENCES sys_company,
    bank_user_id varchar(20) NOT NULL,
    menu_cd      varchar(20) NOT NULL REFERENCES sys_menu,
    menu_type_id char(1)     NOT NULL,
    auth_yn      char(1)     NOT NULL DEFAULT 'Y',
    PRIMARY KEY (contract_id, bank_user_id, menu_cd)
);

-- My menu (마이메뉴조회/등록/수정/삭제).
CREATE TABLE my_menu (
    idx          serial       PRIMARY KEY,
    contract_id  varchar(20)  NOT NULL,
    bank_user_id varchar(20)  NOT NULL,
    idx_pa       integer      NOT NULL DEFAULT 0,
    menu_type_id char(1)      NOT NULL,
    menu_cd      varchar(20)  NOT NULL,
    view_nm      varchar(100) NOT NULL,
    view_odr     integer      NOT NULL DEFAULT 0
);

-- Services the bank offers (서비스코드, 서비스권한코드) and the menu each opens (모듈코드) or
-- presents (연결모듈코드), and the companies' state in each (서비스상태코드: 0 정상, 1 미가입,
-- 2 미납유예, 3 미납정지). Read by 이용자화면권한조회.
CREATE TABLE sys_service (
    svc_cd         varchar(10)  PRIMARY KEY,
    svc_auth_cd    varchar(10)  NOT NULL,
    svc_nm         varchar(100) NOT NULL,
    svc_yn         char(1)      NOT NULL DEFAULT 'Y',
    module_cd      varchar(20)  NOT NULL DEFAULT '',
    link_module_cd varchar(20)  NOT NULL DEFAULT ''
);
CREATE TABLE co_service (
    contract_id varchar(20) NOT NULL REFERENCES sys_company,
    svc_cd      varchar(10) NOT NULL REFERENCES sys_service,
    status_cd   integer     NOT NULL DEFAULT 0,
    PRIMARY KEY (contract_id, svc_cd)
);

-- Custom services of a company (기업별맞춤서비스권한정보조회).
CREATE TABLE co_cust_service (
    contract_id varchar(20)  NOT NULL REFERENCES sys_company,
    cust_svc_cd varchar(10)  NOT NULL,
    use_yn      char(1)      NOT NULL DEFAULT 'Y',
    partner_key varchar(100) NOT NULL DEFAULT '',
    mall_id     varchar(50)  NOT NULL DEFAULT '',
    PRIMARY KEY (contract_id, cust_svc_cd)
);

-- Code tables (DBS코드조회, 로컬코드조회, KSNET공통코드조회).
CREATE TABLE sys_code (
    cd_type_id varchar(40)  NOT NULL,
    cd_key     varchar(20)  NOT NULL,
    cd_nm_ko   varchar(100) NOT NULL,
    cd_nm_en   varchar(100) NOT NULL DEFAULT '',
    sort_no    integer      NOT NULL DEFAULT 0,
    PRIMARY KEY (cd_type_id, cd_key)
);

-- Password management record of each user (이용자비밀번호등록); chg_need_yn 'Y': the user must
-- change the password before logging in.
CREATE TABLE user_pwd_mng (
    contract_id  varchar(20) NOT NULL,
    bank_user_id varchar(20) NOT NULL,
    cust_nm      varchar(50) NOT NULL DEFAULT '',
    chg_need_yn  char(1)     NOT NULL DEFAULT 'N',
    reg_dt       timestamp   NOT NULL DEFAULT now(),
    PRIMARY KEY (contract_id, bank_user_id)
);

-- Logs (DB로그등록, TrackLogWrite).
CREATE TABLE sys_log (
    log_id       serial      PRIMARY KEY,
    log_dt       timestamp   NOT NULL DEFAULT now(),
    log_level    varchar(20) NOT NULL,
    contract_id  varchar(20) NOT NULL DEFAULT '',
    bank_user_id varchar(20) NOT NULL DEFAULT '',
    message      text        NOT NULL
);
CREATE TABLE track_log (
    log_id       serial       PRIMARY KEY,
    log_dt       timestamp    NOT NULL DEFAULT now(),
    contract_id  varchar(20)  NOT NULL DEFAULT '',
    bank_user_id varchar(20)  NOT NULL DEFAULT '',
    local_ip     varchar(40)  NOT NULL DEFAULT '',
    menu_id      varchar(20)  NOT NULL DEFAULT '',
    menu_name    varchar(100) NOT NULL DEFAULT '',
    log_message  text         NOT NULL DEFAULT '',
    config_info  text         NOT NULL DEFAULT ''
);

-- Seed: the company and users the bank-server stand-in knows (stubs/BankServer/seed.sql), the
-- menu tree with the example screen (app/Screens), services and codes. The company's base menu
-- rights are loaded by the client at the first login (기본메뉴권한적재).
INSERT INTO sys_company (contract_id, cus_g) VALUES ('DRX0000001', '8');

INSERT INTO online_info (online_info_id, contract_id, user_nm, cert_nm) VALUES
    ('drxadmin', 'DRX0000001', '김관리', 'cn=드라데렉스시험상사(drxadmin)0001,ou=DRADEREX,ou=corporation,o=TestCA,c=kr'),
    ('drxuser',  'DRX0000001', '이사용', 'cn=이사용(drxuser)0002,ou=personal,o=TestCA,c=kr');

INSERT INTO sys_menu (menu_cd, menu_cd_pa, idx, product_cd, menu_type_id, menu_nm, menu_desc, menu_uri,
                      menu_lvl_fr, menu_lvl_to, upmu_cd) VALUES
    ('DXMA0000', '',         1, 'IBC', 'G', '기업관리',    '', '', 1, 100, ''),
    ('DXSA0001', 'DXMA0000', 2, 'IBC', 'U', '이용자 목록', '기업의 이용자와 인증서를 봅니다.', 'scm://DXSA0001', 1, 100, 'DXSA');

INSERT INTO sys_service (svc_cd, svc_auth_cd, svc_nm, module_cd) VALUES
    ('INSS0001', '100001', '기업 이용자 관리', 'DXSA0001'),
    ('INSE0001', '200001', '전자결재', '');
INSERT INTO co_service (contract_id, svc_cd, status_cd) VALUES ('DRX0000001', 'INSS0001', 0);

INSERT INTO co_cust_service (contract_id, cust_svc_cd, use_yn) VALUES ('DRX0000001', 'B00001', 'Y');

INSERT INTO sys_code (cd_type_id, cd_key, cd_nm_ko, cd_nm_en, sort_no) VALUES
    ('USE_YN', 'Y', '사용', 'In use', 1),
    ('USE_YN', 'N', '미사용', 'Not in use', 2),
    ('SINGLE_MULTI', '0', '단독', 'Single', 1),
    ('SINGLE_MULTI', '1', '다단계', 'Multi-level', 2);
-- The product combos' code tables (app/CGCO0004, CGCO0005): guarantee-insurance products (A037),
-- insurers (33) and the electronic-settlement products (전자결제.거래구분).
INSERT INTO sys_code (cd_type_id, cd_key, cd_nm_ko, cd_nm_en, sort_no) VALUES
    ('A037', '01', '계약이행보증보험', 'Performance bond', 1),
    ('A037', '02', '하자보수보증보험', 'Maintenance bond', 2),
    ('A037', '03', '지급보증보험', 'Payment bond', 3),
    ('33', '01', '드라데렉스보증(주)', 'DRADEREX Guarantee', 1),
    ('33', '02', '시험보증보험(주)', 'Test Guarantee Insurance', 2),
    ('전자결제.거래구분', '01', '전자방식외담대', 'Electronic receivables loan', 1),
    ('전자결제.거래구분', '02', '구매론', 'Purchase loan', 2),
    ('전자결제.거래구분', '03', 'B2B구매론', 'B2B purchase loan', 3),
    ('전자결제.거래구분', '04', '판매론', 'Sales loan', 4),
    ('전자결제.거래구분', '06', '구매팩토링', 'Purchase factoring', 5),
    ('전자결제.거래구분', '20', '동반성장론(구매)', 'Partnership loan (purchase)', 6),
    ('전자결제.거래구분', '21', '전자채권', 'Electronic bond', 7),
    ('전자결제.거래구분', '41', '전자어음', 'Electronic bill', 8),
    ('전자결제.거래구분', '60', '동반외담대(판매)', 'Partnership receivables loan (sales)', 9),
    ('전자결제.거래구분', '61', '동반성장론(판매)', 'Partnership loan (sales)', 10);
