#!/bin/bash
# Comando de inicio: corre Anexo6.exe con Mono en el directorio actual (donde se lee conexion.txt y se
# escriben las carpetas de los txt), con stubs/ primero en el PATH y bajo xvfb-run si no hay pantalla.
set -e
raiz="$(cd "$(dirname "$0")/.." && pwd)"
programa="$raiz/Anexo6/bin/Release/net48/Anexo6.exe"

faltan=()
command -v mono >/dev/null || faltan+=(mono-complete)
command -v xvfb-run >/dev/null || faltan+=(xvfb xauth)
if [ ${#faltan[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${faltan[@]}"
fi
[ -f "$programa" ] || dotnet build "$raiz/Anexo6/Anexo6.csproj" -c Release -v q -nologo -clp:ErrorsOnly

export LANG=es_PE.UTF-8 MONO_IOMAP=all PATH="$raiz/stubs:$PATH"
if [ -n "$DISPLAY" ]; then
    exec mono "$programa" "$@"
else
    exec xvfb-run -a mono "$programa" "$@"
fi
