-- A trace log line (DbLog.LogExecute).
INSERT INTO track_log (contract_id, bank_user_id, local_ip, menu_id, menu_name, log_message, config_info)
VALUES (coalesce(@contract_id, ''), coalesce(@bank_user_id, ''), coalesce(@local_ip, ''), coalesce(@menu_id, ''),
        coalesce(@menu_name, ''), coalesce(@log_message, ''), coalesce(@config_info, ''))
