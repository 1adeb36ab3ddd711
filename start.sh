#!/bin/sh
# Builds the program, makes db.db from the shipped schema where it is missing or empty, then starts it under
# Mono on the X display in $DISPLAY.
set -e
cd "$(dirname "$0")"
dotnet build src/WELTETOR.csproj -v q -nologo
cd src/bin/Debug/net48
[ -s db.db ] || sqlite3 db.db < schema.sql
MONO_IOMAP=all exec mono WELTETOR.exe
