#!/bin/bash
# Checks the Weixin home page on a new database.
cd src/CyriVan.AspNetCore/aspnet-core/modules/SprayCuring/src/Zalvotia.Ics.SprayCuring.WeixinWeb
dotnet build || exit 1
db=$(mktemp -u).db host=http://127.0.0.1:5099
ConnectionStrings__Default="Data Source=$db" bin/Debug/net10.0/Zalvotia.Ics.SprayCuring.WeixinWeb --urls $host > /dev/null & pid=$!
curl -s --retry 30 --retry-connrefused --retry-delay 1 $host > /dev/null
sqlite3 $db "INSERT INTO SprayCuringClients VALUES ('A', '甲', 1), ('B', '乙', 0)"
page=$(curl -s $host/SprayCuring/Weixin/Home)
kill $pid
passed=0 failed=0
check() { if [ $(grep -c "$2" <<< "$page") $1 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "failed: $2"; fi; }
check -gt 'value="A" checked'
check -eq 'value="B"'
check -gt 查询
check -gt echarts.min.js
echo "$passed passed, $failed failed"
[ $failed = 0 ]
