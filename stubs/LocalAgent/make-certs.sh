#!/usr/bin/env bash
# Makes the test certificate set for the local-agent stand-in (stubs/LocalAgent) with openssl, in
# the NPKI folder layout that the agent reads (--npki <dir>):
#   <dir>/TestCA/USER/<subject>/signCert.der   the certificate (DER)
#   <dir>/TestCA/USER/<subject>/signPri.key    its key, PKCS#8 encrypted with the password (DER)
# A test CA (cn=DRADEREX Test CA) issues one certificate to each seeded user and an expired one;
# the bank stand-in's seed (bank.user_cert) knows the same subjects. Nothing here is committed:
# the keys are made anew at each run. Test password of every key: drxcert!2026
#
#   stubs/LocalAgent/make-certs.sh <dir>
set -euo pipefail
dir=${1:?usage: make-certs.sh <dir>}
pass='drxcert!2026'
work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT

# The CA, and an openssl ca set-up that keeps the subject's order and takes any dates.
openssl req -x509 -newkey rsa:2048 -nodes -keyout "$work/ca.key" -out "$work/ca.pem" -days 3650 \
    -utf8 -subj "/C=kr/O=TestCA/OU=DRADEREX/CN=DRADEREX Test CA" 2>/dev/null
touch "$work/index.txt"
cat > "$work/ca.cnf" <<EOF
[ca]
default_ca = test
[test]
database = $work/index.txt
new_certs_dir = $work
certificate = $work/ca.pem
private_key = $work/ca.key
serial = $work/serial
default_md = sha256
policy = any
unique_subject = no
copy_extensions = none
[any]
countryName = optional
organizationName = optional
organizationalUnitName = optional
commonName = supplied
EOF

# issue <serial (hex)> <start> <end> <subject, most significant first>
issue() {
    local subj=$4 name
    # The folder is named by the subject, least significant first: cn=...,ou=...,o=...,c=kr
    name=$(tr '/' '\n' <<<"${subj#/}" | tac | sed 's/^\([A-Z]*\)=/\L\1=/' | paste -sd, -)
    mkdir -p "$dir/TestCA/USER/$name"
    openssl req -new -newkey rsa:2048 -nodes -keyout "$work/user.key" -out "$work/user.csr" -utf8 -subj "$subj" 2>/dev/null
    echo "$1" > "$work/serial"
    openssl ca -batch -config "$work/ca.cnf" -utf8 -preserveDN -notext -startdate "$2" -enddate "$3" \
        -in "$work/user.csr" -out "$work/user.pem" 2>/dev/null
    openssl x509 -in "$work/user.pem" -outform DER -out "$dir/TestCA/USER/$name/signCert.der"
    openssl pkcs8 -topk8 -in "$work/user.key" -outform DER -out "$dir/TestCA/USER/$name/signPri.key" \
        -v2 aes-256-cbc -passout "pass:$pass"
    echo "$dir/TestCA/USER/$name"
}

now=$(date -u -d "-1 day" +%Y%m%d%H%M%SZ)
later=$(date -u -d '+2 years' +%Y%m%d%H%M%SZ)
# drxadmin: corporate. drxuser: personal, and an expired corporate one.
issue 3039 "$now" "$later" "/C=kr/O=TestCA/OU=corporation/OU=DRADEREX/CN=드라데렉스시험상사(drxadmin)0001"
issue 010932 "$now" "$later" "/C=kr/O=TestCA/OU=personal/CN=이사용(drxuser)0002"
issue 010933 20230101000000Z 20250101000000Z "/C=kr/O=TestCA/OU=corporation/OU=DRADEREX/CN=드라데렉스시험상사(drxuser)0003"
