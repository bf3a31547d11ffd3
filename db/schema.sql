-- Tables of the client's named queries (db/queries/<name>.sql). Loaded by db/start.sh.

-- Company settings: one XML stream per company (CoConfigure, CDbConfiguration).
-- Read by 시스템기업별환경조회, written by 시스템기업별환경갱신.
CREATE TABLE sys_co_env (
    contract_id  varchar(40) PRIMARY KEY,
    config_info  text        NOT NULL DEFAULT '',
    upd_dt       timestamp   NOT NULL DEFAULT now()
);
