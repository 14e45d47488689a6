#!/usr/bin/env bash
# valvaNo - RMK: "./run.sh test" builds and runs all tests, "./run.sh start" starts the program.
# Both first start MariaDB and the SQL Server replacement (stubs/SqlServer/setup.sh); without a
# display they run under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/SqlServer/setup.sh
x() { if [ -z "${DISPLAY:-}" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; else "$@"; fi; }
case "${1:-}" in
  test)
    x dotnet test tests/RMK.Tests.csproj ;;
  start)
    dotnet build src/RMK.csproj
    x mono "src/bin/Debug/net48/valvaNo - RMK.exe" ;;
  *)
    echo "usage: $0 test|start"; exit 2 ;;
esac
