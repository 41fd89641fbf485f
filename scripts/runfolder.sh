#!/usr/bin/env bash
# Prepares DIR as the program's working folder (scripts/start.sh, and the tests' folder in scripts/standins.sh):
# the files the program reads there, for the database DB on SERVER (e.g. 127.0.0.1,1433). Files already there are
# kept, so the program's own changes (the language in local.elp, the first run's settings) stay.
# Under MONO_IOMAP=all a Windows path the program opens, such as C:\Dravidor\local.elp, is the file
# C:/Dravidor/local.elp here; a path it tests with File.Exists is found only under its literal name, so such
# files are also linked under that name.
#   usage: runfolder.sh DIR SERVER DB
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
mkdir -p "$1"
cd "$1"
# The folders the code writes its logs into (TeosisWriter: C:\Otomasyon\bin; DravidorUpdateKontrol: C:/Dravidor;
# the shift close: D:\VardiyaLog.txt, and its exports C:\ADM-FILES\ and D:\VardiyaKayitlarý, which it makes
# with Directory.CreateDirectory under their literal names only).
mkdir -p C:/Dravidor X:/icons_Otomasyon C:/Otomasyon/bin "X:/Configuration File" Dravidor/EPDK/EPDKLog C:/ADM-FILES "D:/VardiyaKayitlarý"
# local.elp: server, database, user, password (a first line "0" asks for the first-run database), culture.
[ -f C:/Dravidor/local.elp ] || printf '%s\n' "$2" "$3" sa sa tr-TR > C:/Dravidor/local.elp
# X:\ConfigurationFile.txt: the station's database (DataBaseConnection); the first-run screen rewrites it.
[ -f X:/ConfigurationFile.txt ] || printf '%s\n' "$2" "$3" sa sa > X:/ConfigurationFile.txt
# Veritabani: the same four lines, which the account tree (FrmCariKartlar, Utils.ElposCariDosyaDizinAdı) reads.
[ -f Veritabani ] || printf '%s\n' "$2" "$3" sa sa > Veritabani
# The first run: the database script the new-database screen runs (X:\Configuration File\ip.txt), and the
# installer's C:\Dravidor\sqluser.sql, which is not in the repository: this one makes the database dbNameTemp
# that the new-database screen's connection opens.
cp "$ROOT/src/Dravidor.Otomasyon.Data/sql/Dravidor.sql" "X:/Configuration File/ip.txt"
ln -sf "X:/Configuration File/ip.txt" 'X:\Configuration File\ip.txt'
[ -f C:/Dravidor/sqluser.sql ] || printf '%s\n' "-- stand-in for the installer's sqluser.sql" \
  "IF DB_ID('dbNameTemp') IS NULL CREATE DATABASE dbNameTemp" > C:/Dravidor/sqluser.sql
# The first run's Integrated Security login: Mono's SqlClient asks GSSAPI (gss-ntlmssp) for NTLM credentials,
# which come from the file NTLM_USER_FILE names; the SQL Server stand-in takes any.
[ -f ntlm_user ] || echo "WORKGROUP:dravidor:dravidor" > ntlm_user
# General.CreateForm loads X:\icons_Otomasyon\DRAVIDOR.ico; the icon is not in the repository: a blank one.
[ -f X:/icons_Otomasyon/DRAVIDOR.ico ] || python3 - <<'PY'
import struct
pixels = b"\x00\x00\x00\x00" * 256
image = struct.pack("<IiiHHIIiiII", 40, 16, 32, 1, 32, 0, len(pixels) + 64, 0, 0, 0, 0) + pixels + b"\x00" * 64
open("X:/icons_Otomasyon/DRAVIDOR.ico", "wb").write(struct.pack("<HHHBBBBHHII", 0, 1, 1, 16, 16, 0, 0, 1, 32, len(image), 22) + image)
PY
