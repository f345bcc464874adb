#!/bin/bash
# Builds and starts the program with its stand-ins, in the working directory run/: the SQL Server
# stand-in on 127.0.0.1 (port $PORT, default 14330) with its database run/payroll.db, the
# C:\connect.txt that points the payroll form at it, and links that lead the names of the Windows
# programs that My_home starts to stubs/program.
set -e
cd "$(dirname "$0")"
dotnet build Enterprise.csproj -nologo -v q
dotnet build stubs/TdsServer/TdsServer.csproj -nologo -v q
mkdir -p run
outside=("/Program Files/Messenger/msmsgs.exe"
    "/Documents and Settings/All Users/Start Menu/Programs/Microsoft Office/Microsoft Office Outlook 2007.lnk")
for name in run/.... run/crt.lnk run/IEXPLORE.EXE run/rec.lnk "${outside[@]}"; do
    mkdir -p "$(dirname "$name")"
    ln -sfn "$PWD/stubs/program" "$name"
done
# The forms are laid out for Microsoft Sans Serif; Liberation Sans has its metrics.
cat > run/fonts.conf <<'CONF'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
  <include ignore_missing="yes">/etc/fonts/fonts.conf</include>
  <alias binding="same"><family>Microsoft Sans Serif</family><accept><family>Liberation Sans</family></accept></alias>
</fontconfig>
CONF
PORT=${PORT:-14330}
printf 'Data Source=127.0.0.1,%s;User ID=payroll;Password=payroll' "$PORT" > 'run/C:\connect.txt'
cd run
mono ../stubs/TdsServer/bin/Debug/net48/TdsServer.exe "$PORT" payroll.db ../db/schema.sql &
# The links outside run/ go when the program ends, so that the tests find no program there.
trap "kill $!; rm -f \"\${outside[@]}\"" EXIT
FONTCONFIG_FILE=$PWD/fonts.conf mono ../bin/Debug/net48/Enterprise.exe
