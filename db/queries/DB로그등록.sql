-- A log line (BL DB로그등록).
INSERT INTO sys_log (log_level, contract_id, bank_user_id, message)
VALUES (@log_level, coalesce(@contract_id, ''), coalesce(@bank_user_id, ''), coalesce(@message, ''))
