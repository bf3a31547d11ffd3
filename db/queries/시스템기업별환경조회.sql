SELECT contract_id, config_info, upd_dt
  FROM sys_co_env
 WHERE contract_id = @contract_id
