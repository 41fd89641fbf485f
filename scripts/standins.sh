# Sourced by .ci/run (scripts/start.sh starts its own, on a database it keeps): starts the SQL Server stand-in
# on 127.0.0.1:$DRAVIDOR_SQL_PORT with its data in $1/sql, creates the database $DRAVIDOR_SQL_DB from the
# database script (kaay replaced, as the program's new-database screen does) through the SMO stand-in, and prepares
# $1/tests as a run folder.
# Sets XUNIT to the console runner, and builds $1/ptyshim.so (stubs/devices) for Mono to open the device ptys.
# Starts the SignalR relay (stubs/SignalR/Relay) and exports its address DRAVIDOR_HUB_RELAY.
_w="$1"; mkdir -p "$_w/sql" "$_w/tests"
XUNIT=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe 2>/dev/null | head -1)
dotnet stubs/SqlServer/bin/SqlServerStandIn.dll --port "$DRAVIDOR_SQL_PORT" --data "$_w/sql" > "$_w/sql.log" 2>&1 &
for i in $(seq 1 100); do grep -q listening "$_w/sql.log" 2>/dev/null && break; sleep 0.2; done
grep -q listening "$_w/sql.log" || { cat "$_w/sql.log"; return 1; }
mcs -nologo -out:"$_w/CreateDb.exe" -r:System.Data -r:stubs/Smo/bin/Smo.Stub.dll scripts/CreateDb.cs >/dev/null || return 1
cp stubs/Smo/bin/Smo.Stub.dll "$_w/"
mono "$_w/CreateDb.exe" "127.0.0.1,$DRAVIDOR_SQL_PORT" "$DRAVIDOR_SQL_DB" src/Dravidor.Otomasyon.Data/sql/Dravidor.sql || return 1
gcc -shared -fPIC -O2 -o "$_w/ptyshim.so" stubs/devices/ptyshim.c -ldl || return 1
# The SignalR relay (stubs/SignalR/Relay) at DRAVIDOR_HUB_RELAY, by default on the SQL port + 1000.
export DRAVIDOR_HUB_RELAY=${DRAVIDOR_HUB_RELAY:-127.0.0.1:$((DRAVIDOR_SQL_PORT + 1000))}
mono stubs/SignalR/Relay/bin/SignalRRelay.exe "$DRAVIDOR_HUB_RELAY" > "$_w/relay.log" 2>&1 &
for i in $(seq 1 50); do grep -q listening "$_w/relay.log" 2>/dev/null && break; sleep 0.2; done
# The mail server of the shift mail, smtp.gmail.com:587 in the run's namespace (stubs/Smtp/start.sh); the messages
# land in DRAVIDOR_MAIL_DIR.
export DRAVIDOR_MAIL_DIR="$_w/mail"
. stubs/Smtp/start.sh "$_w/smtp" "$DRAVIDOR_MAIL_DIR"
# The folder the runner is started in holds the files the program reads in its working folder
# (scripts/runfolder.sh): the runner goes back to it when the tests end, while the program's threads still log.
bash scripts/runfolder.sh "$_w/tests" "127.0.0.1,$DRAVIDOR_SQL_PORT" "$DRAVIDOR_SQL_DB" || return 1
