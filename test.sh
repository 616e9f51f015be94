set -e
setsid sh start.sh &
trap "kill -- -$!" EXIT
curl -s --retry 30 --retry-connrefused "localhost:8080/PaymentGateway/ResultSIB.aspx?ref=$$&status=Y" | grep -F "ref: $$<br />status: Y<br />"
grep -F "SIBHOLD ref=$$&status=Y" ${TMPDIR:-/tmp}/PG.log
echo 1 passed, 0 failed
