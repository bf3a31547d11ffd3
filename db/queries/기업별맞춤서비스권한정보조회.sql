-- Custom services of the company (SessionRALDATEC, at login).
SELECT cust_svc_cd AS "맞춤서비스코드", use_yn AS "맞춤서비스사용여부",
       partner_key AS "제휴사용자인증키", mall_id AS "당사몰ID"
  FROM co_cust_service
 WHERE contract_id = @contract_id
 ORDER BY cust_svc_cd
