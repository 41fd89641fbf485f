#!/usr/bin/env bash
# Starts the program here: builds what changed, starts the stand-ins (the SQL Server stand-in on
# 127.0.0.1:$DRAVIDOR_SQL_PORT, default 1433, with the station's database made from the database script on first
# use; the SignalR relay; the SMTP stand-in as smtp.gmail.com:587; the serial device stand-ins of stubs/devices),
# prepares the run folder ./run (or $DRAVIDOR_RUN) with the files the program reads there (scripts/runfolder.sh),
# and runs Dravidor.Otomasyon.exe under Mono on $DISPLAY (inside xvfb-run when there is none). The stand-ins end
# when the program ends.
#   usage: bash scripts/start.sh
set -u
cd "$(dirname "$0")/.."
ROOT=$(pwd)
RUN=${DRAVIDOR_RUN:-$ROOT/run}
export DRAVIDOR_SQL_PORT=${DRAVIDOR_SQL_PORT:-1433}
export DRAVIDOR_SQL_DB=${DRAVIDOR_SQL_DB:-Dravidor}
export DRAVIDOR_HUB_RELAY=${DRAVIDOR_HUB_RELAY:-127.0.0.1:14340}
EXE=$ROOT/src/Dravidor.Otomasyon/bin/Dravidor.Otomasyon.exe

if [ ! -f "$EXE" ] || [ -n "$(find src stubs tests -newer "$EXE" \( -name '*.cs' -o -name '*.csproj' -o -name '*.resx' \) -not -path '*/obj/*' -not -path '*/bin/*' | head -1)" ]; then
  bash scripts/build.sh || { echo "build failed"; exit 1; }
fi
# The stand-ins and the program run in a mount namespace of their own (as root, else in a user namespace), where the
# shift mail's server, smtp.gmail.com, is named 127.0.0.1 and its port 587 is the SMTP stand-in's (stubs/Smtp/start.sh).
if [ -z "${DRAVIDOR_NS:-}" ]; then
  for o in -m -rm; do unshare $o true 2>/dev/null && DRAVIDOR_NS=1 exec unshare $o bash "$ROOT/scripts/start.sh"; done
fi

mkdir -p "$RUN"
trap 'kill $(jobs -p) 2>/dev/null; [ -f "$ROOT/stubs/devices/stop.sh" ] && sh "$ROOT/stubs/devices/stop.sh" "$RUN/dev"; wait 2>/dev/null' EXIT

# SQL Server stand-in (stubs/SqlServer) with its data in run/sql; the database is made once, from the script.
dotnet stubs/SqlServer/bin/SqlServerStandIn.dll --port "$DRAVIDOR_SQL_PORT" --data "$RUN/sql" > "$RUN/sql.log" 2>&1 &
for i in $(seq 1 100); do grep -q listening "$RUN/sql.log" 2>/dev/null && break; sleep 0.2; done
grep -q listening "$RUN/sql.log" || { cat "$RUN/sql.log"; exit 1; }
if ! ls "$RUN/sql" | grep -qix "$DRAVIDOR_SQL_DB.db"; then
  mcs -nologo -out:"$RUN/CreateDb.exe" -r:System.Data -r:stubs/Smo/bin/Smo.Stub.dll scripts/CreateDb.cs >/dev/null || exit 1
  cp stubs/Smo/bin/Smo.Stub.dll "$RUN/"
  mono "$RUN/CreateDb.exe" "127.0.0.1,$DRAVIDOR_SQL_PORT" "$DRAVIDOR_SQL_DB" src/Dravidor.Otomasyon.Data/sql/Dravidor.sql || exit 1
fi
# The first-run path and Parametre connect to "localhost" (port 1433): when the stand-in listens elsewhere, 1433
# is passed on to it.
if [ "$DRAVIDOR_SQL_PORT" != 1433 ]; then
  socat TCP-LISTEN:1433,bind=127.0.0.1,reuseaddr,fork TCP:127.0.0.1:"$DRAVIDOR_SQL_PORT" 2>/dev/null &
fi

# SignalR hubs (stubs/SignalR/Relay).
mono stubs/SignalR/Relay/bin/SignalRRelay.exe "$DRAVIDOR_HUB_RELAY" > "$RUN/relay.log" 2>&1 &

# The mail server of the shift mail, smtp.gmail.com:587 in the run's namespace (stubs/Smtp/start.sh); the messages
# land in run/mail.
. stubs/Smtp/start.sh "$RUN/smtp" "$RUN/mail"

# The central bank's daily rates (stubs/DovizKurlari) for the currency screen, from run/kurlar.txt (one currency a
# line: Kod;Isim;CurrencyName;ForexBuying;ForexSelling); Mono reaches it through http_proxy.
# FrmDoviz reads the first 19 currencies of the bulletin, as the bank's today.xml lists them.
[ -f "$RUN/kurlar.txt" ] || printf '%s\n' "USD;ABD DOLARI;US DOLLAR;32.3845;32.4429" "AUD;AVUSTRALYA DOLARI;AUSTRALIAN DOLLAR;21.2870;21.4257" \
  "DKK;DANİMARKA KRONU;DANISH KRONE;4.7050;4.7282" "EUR;EURO;EURO;35.1021;35.1653" "GBP;İNGİLİZ STERLİNİ;POUND STERLING;40.9836;41.1973" \
  "CHF;İSVİÇRE FRANGI;SWISS FRANK;36.4541;36.6882" "SEK;İSVEÇ KRONU;SWEDISH KRONA;3.0750;3.1060" "CAD;KANADA DOLARI;CANADIAN DOLLAR;23.7415;23.8484" \
  "KWD;KUVEYT DİNARI;KUWAITI DINAR;105.4230;107.2190" "NOK;NORVEÇ KRONU;NORWEGIAN KRONE;3.0250;3.0453" "SAR;SUUDİ ARABİSTAN RİYALİ;SAUDI RIYAL;8.6359;8.6515" \
  "JPY;JAPON YENİ;JAPENESE YEN;0.2146;0.2160" "BGN;BULGAR LEVASI;BULGARIAN LEV;17.8370;18.0700" "RON;RUMEN LEYİ;NEW LEU;7.0520;7.1440" \
  "RUB;RUS RUBLESİ;RUSSIAN ROUBLE;0.3477;0.3522" "IRR;İRAN RİYALİ;IRANIAN RIAL;0.0007;0.0008" "CNY;ÇİN YUANI;CHINESE RENMINBI;4.4600;4.5180" \
  "PKR;PAKİSTAN RUPİSİ;PAKISTANI RUPEE;0.1155;0.1170" "QAR;KATAR RİYALİ;QATARI RIAL;8.8277;8.9425" "AZN;AZERBAYCAN YENİ MANATI;NEW AZERBAIJANI MANAT;18.9467;19.1930" > "$RUN/kurlar.txt"
python3 stubs/DovizKurlari/doviz_kurlari.py --kurlar "$RUN/kurlar.txt" --port 14341 > "$RUN/doviz.log" 2>&1 &
export http_proxy=http://127.0.0.1:14341/
# The station's Windows runs in Turkish: prices and dates are read and written in that culture.
export LANG=tr_TR.UTF-8
# The screens' fonts with Windows' metrics (scripts/fonts.conf; Debian's fonts-liberation).
export FONTCONFIG_FILE="$ROOT/scripts/fonts.conf"

# Serial devices (stubs/devices): the Teosis controller on run/dev/ttyTEOSIS, a card module on run/dev/ttyCARD.
PRELOAD=""
if [ -f stubs/devices/start.sh ]; then
  sh stubs/devices/start.sh "$RUN/dev" > "$RUN/devices.log" 2>&1 && PRELOAD="$RUN/dev/ptyshim.so"
fi

# The run folder: the files the program reads there (scripts/runfolder.sh).
bash scripts/runfolder.sh "$RUN" "127.0.0.1,$DRAVIDOR_SQL_PORT" "$DRAVIDOR_SQL_DB" || exit 1
cd "$RUN"
export NTLM_USER_FILE="$RUN/ntlm_user"
export MONO_IOMAP=all
# The start reads the name of every process on the machine (Parametre: the updater check). Under Mono reading the
# name of a process that has just ended throws, and the start then stops (Hata No:00047), which happens where many
# processes come and go; so the program runs in a process namespace of its own where unshare allows it. The runner
# waits until no copy of the program is left, so that a restart (the language button) keeps the stand-ins.
RUNNER='LD_PRELOAD="$1" mono "$0"; while pgrep -f "mono $0" >/dev/null; do sleep 1; done'
NS=""
if unshare -pf --mount-proc true 2>/dev/null; then NS="unshare -pf --mount-proc"
elif unshare -rpf --mount-proc true 2>/dev/null; then NS="unshare -rpf --mount-proc"; fi
echo "program: $EXE (run folder $RUN, errors in $RUN/ErrorLog.txt)"
if [ -n "${DISPLAY:-}" ]; then
  $NS sh -c "$RUNNER" "$EXE" "$PRELOAD"
else
  xvfb-run -a -s "-screen 0 1280x800x24" $NS sh -c "$RUNNER" "$EXE" "$PRELOAD"
fi
