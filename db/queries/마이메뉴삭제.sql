-- Removes my menu entry idx.
DELETE FROM my_menu
 WHERE idx = CAST(@idx AS integer)
   AND contract_id = @contract_id
   AND bank_user_id = @bank_user_id
