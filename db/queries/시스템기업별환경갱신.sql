INSERT INTO sys_co_env (contract_id, config_info, upd_dt)
VALUES (@contract_id, @config_info, now())
ON CONFLICT (contract_id)
DO UPDATE SET config_info = EXCLUDED.config_info, upd_dt = now()
