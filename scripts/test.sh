#!/bin/bash
# Comando de pruebas: instala lo que falta, compila y corre las pruebas con xunit bajo Mono.
# La última línea es "N passed, N failed"; termina con error si alguna prueba falla.
set -e
raiz="$(cd "$(dirname "$0")/.." && pwd)"
cd "$raiz"

faltan=()
command -v mono >/dev/null || faltan+=(mono-complete)
command -v xvfb-run >/dev/null || faltan+=(xvfb xauth)
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || faltan+=(postgresql)
if [ ${#faltan[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${faltan[@]}"
fi

# PostgreSQL local (solo 127.0.0.1) con el usuario de las pruebas.
service postgresql start
runuser -u postgres -- psql -qtAc "SELECT 1 FROM pg_roles WHERE rolname = 'anexo6'" | grep -q 1 ||
    runuser -u postgres -- psql -qc "CREATE ROLE anexo6 LOGIN CREATEDB PASSWORD 'anexo6'"

dotnet build Anexo6.slnx -c Release -v q -nologo -clp:ErrorsOnly

paquetes="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
consola="$paquetes/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
pruebas="$raiz/tests/Anexo6.Tests/bin/Release/net48/Anexo6.Tests.dll"

trabajo="$(mktemp -d)"
cd "$trabajo"
set +e
PATH="$raiz/stubs:$PATH" LANG=es_PE.UTF-8 MONO_IOMAP=all xvfb-run -a mono "$consola" "$pruebas" -noshadow | tee salida.txt
set -e
resumen="$(grep -E 'Total: [0-9]+' salida.txt | tail -1)"
total="$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$resumen")"
fallidas="$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$resumen")"
errores="$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$resumen")"
omitidas="$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$resumen")"
echo "$(( ${total:-0} - ${fallidas:-0} - ${omitidas:-0} )) passed, ${fallidas:-0} failed"
[ -n "$resumen" ] && [ "${fallidas:-1}" -eq 0 ] && [ "${errores:-1}" -eq 0 ]
