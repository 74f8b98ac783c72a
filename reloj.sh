#!/usr/bin/env bash
# Reloj: compila y corre las pruebas (test) o abre el programa (iniciar).
# Ambos arrancan antes PostgreSQL y el stand-in de SQL Server (stubs/SqlServer/iniciar.sh).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

# Impresora: la vista previa de impresión de Mono pide una impresora instalada; CUPS con cups-pdf la da.
if command -v lpadmin >/dev/null && ! lpstat -p PDF >/dev/null 2>&1; then
  pgrep -x cupsd >/dev/null || cupsd
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null && lpadmin -d PDF
fi

case "${1:-}" in
  test)
    bash stubs/SqlServer/iniciar.sh --nuevo
    dotnet build tests/Reloj.Tests.csproj -v q -nologo
    runner=$(ls -d ~/.nuget/packages/xunit.runner.console/*/tools/net48 | tail -1)
    set +e
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner/xunit.console.exe" tests/bin/Debug/net48/Reloj.Tests.dll -parallel none -noshadow | tee /tmp/reloj-pruebas.log
    rc=${PIPESTATUS[0]}
    set -e
    # Línea de cierre simple: N passed, N failed
    grep -oP 'Total: \K\d+, Errors: \d+, Failed: \d+, Skipped: \d+' /tmp/reloj-pruebas.log | tail -1 |
      awk -F', ' '{split($2,e,": "); split($3,f,": "); split($4,s,": "); print $1-e[2]-f[2]-s[2] " passed, " f[2]+e[2] " failed"}'
    exit $rc
    ;;
  iniciar)
    bash stubs/SqlServer/iniciar.sh
    dotnet build src/Reloj.csproj -v q -nologo
    if [ -z "${DISPLAY:-}" ]; then
      exec xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/Reloj.exe
    fi
    exec mono src/bin/Debug/net48/Reloj.exe
    ;;
  *)
    echo "uso: ./reloj.sh test | iniciar" >&2
    exit 2
    ;;
esac
