#!/usr/bin/env bash
# Start programu: instaluje obiekty programu (i_CaldeFen/sql/i_CaldeFen.sql) w bazie przykładowej
# Nexo_Demo przez zastępnik SQL Server, gdy ich brak, i uruchamia program z jego katalogu
# (pod Xvfb, gdy nie ma DISPLAY). Wymaga zbudowanego rozwiązania i działającego zastępnika SQL Server.
set -e
cd "$(dirname "$0")"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll -i i_CaldeFen/sql/i_CaldeFen.sql -d Nexo_Demo
cd i_CaldeFen_Nexo/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono i_CaldeFen_Nexo.exe; else exec xvfb-run -a mono i_CaldeFen_Nexo.exe; fi
