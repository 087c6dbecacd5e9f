fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & pid=$!
nginx -p "$PWD" -c nginx.conf
trap 'kill $pid; nginx -p "$PWD" -c nginx.conf -s stop' EXIT
p=0
t(){ [[ $(curl -s --retry 30 --retry-all-errors --retry-delay 1 "localhost:8080/ReportCardVIToVIII.aspx$1") =~ $2 ]] && ((++p)) || echo "failed: $1"; }
t ?rollno=1,2,9 'rollno</th>.*Asha.*Ravi.*lblerrormsg">System.Exception'
t '' 'lblerrormsg">System.Exception'
echo "$p passed, $((2-p)) failed"
((p==2))
