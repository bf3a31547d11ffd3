-- 기관구분 of the company (BL 기관기업구분조회).
SELECT cus_g AS "cusG"
  FROM sys_company
 WHERE contract_id = @contract_id
