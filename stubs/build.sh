#!/bin/sh
# Construye el programa y los sustitutos de stubs/: las herramientas de Windows en
# stubs/bin/Windows (la carpeta a la que apunta windir), setup.exe y la aplicacion principal
# en stubs/bin.
set -e
cd "$(dirname "$0")"
W=bin/Windows
mkdir -p $W/Microsoft.NET/Framework/v4.0.30319 $W/System32 $W/SysWOW64
mcs -out:$W/Microsoft.NET/Framework/v4.0.30319/RegAsm.exe RegAsm.cs
mcs -out:$W/System32/regsvr32.exe regsvr32.cs
cp $W/System32/regsvr32.exe $W/SysWOW64/regsvr32.exe
mcs -out:$W/System32/cmd.exe cmd.cs
mcs -out:$W/explorer.exe explorer.cs
mcs -out:bin/setup.exe setup.cs
gcc -o bin/Ecb-Cont.exe AplicacionPrincipal.c
dotnet build ../src -nologo -v q
cp bin/Ecb-Cont.exe ../src/bin/Debug/net48/
# Mono muestra los demas procesos con el nombre de su ejecutable: el programa se inicia con una
# copia del runtime con su propio nombre, para que Program.Main reconozca la copia ya abierta.
cp "$(readlink -f "$(command -v mono)")" ../src/bin/Debug/net48/WeldeZa.Win
