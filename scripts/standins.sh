# Sourced by .ci/run and scripts/start.sh: starts the SQL Server stand-in on 127.0.0.1:$DRAVIDOR_SQL_PORT with
# its data in $1/sql, creates the database $DRAVIDOR_SQL_DB from the database script (kaay replaced, as the
# program's new-database screen does) through the SMO stand-in, and prepares $1/tests as a run folder.
# Sets XUNIT to the console runner.
_w="$1"; mkdir -p "$_w/sql" "$_w/tests"
XUNIT=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe 2>/dev/null | head -1)
dotnet stubs/SqlServer/bin/SqlServerStandIn.dll --port "$DRAVIDOR_SQL_PORT" --data "$_w/sql" > "$_w/sql.log" 2>&1 &
for i in $(seq 1 100); do grep -q listening "$_w/sql.log" 2>/dev/null && break; sleep 0.2; done
grep -q listening "$_w/sql.log" || { cat "$_w/sql.log"; return 1; }
mcs -nologo -out:"$_w/CreateDb.exe" -r:System.Data -r:stubs/Smo/bin/Smo.Stub.dll scripts/CreateDb.cs >/dev/null || return 1
cp stubs/Smo/bin/Smo.Stub.dll "$_w/"
mono "$_w/CreateDb.exe" "127.0.0.1,$DRAVIDOR_SQL_PORT" "$DRAVIDOR_SQL_DB" 004_DravidorOtomasyonData/sql/Dravidor.sql || return 1
