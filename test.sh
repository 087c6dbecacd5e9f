# Starts the host as README.md does and checks the page.
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & pid=$!
nginx -p "$PWD" -c nginx.conf
trap 'kill $pid; nginx -p "$PWD" -c nginx.conf -s stop' EXIT
get(){ curl -s --retry 30 --retry-all-errors --retry-delay 1 "localhost:8080/ReportCardVIToVIII.aspx$1"; }
p=0 f=0
t(){ if eval "$1"; then p=$((p+1)); else f=$((f+1)); echo "failed: $1"; fi; }
out=$(get ?rollno=1,2,9)
t '[[ $out =~ rollno\</th\>.*Asha.*Ravi && $(grep -o rollno\</th\> <<<"$out") = rollno\</th\> ]]'
t '[[ $out =~ lblerrormsg\"\>System.Exception:\ No\ student ]]'
out=$(get)
t '[[ $out =~ lblerrormsg\"\>System.Exception ]]'
echo "$p passed, $f failed"
[ $f = 0 ]
