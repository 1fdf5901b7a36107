#!/usr/bin/env bash
# Installs and starts what the program needs on this machine (MariaDB and its user, the report
# templates' folder), then runs the tests (./run.sh test) or starts the program (./run.sh start).
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mariadb >/dev/null || ! fc-list 2>/dev/null | grep -qi dejavu; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server fonts-dejavu-core >/dev/null
fi
service mariadb status >/dev/null 2>&1 || service mariadb start
mariadb -uroot -e "CREATE USER IF NOT EXISTS 'notaris'@'localhost' IDENTIFIED BY 'notaris';
    CREATE USER IF NOT EXISTS 'notaris'@'127.0.0.1' IDENTIFIED BY 'notaris';
    GRANT ALL ON *.* TO 'notaris'@'localhost'; GRANT ALL ON *.* TO 'notaris'@'127.0.0.1';"
(cd src && npm ci --no-audit --no-fund && npm run build)
mkdir -p /eNotaris && ln -sfn "$PWD/src/TemplateReport" /eNotaris/TemplateReport

case "${1:-}" in
    test) dotnet test tests/SerenityInduk.Tests ;;
    start) dotnet run --project src --urls http://127.0.0.1:5080 ;;
    *) echo "usage: ./run.sh test|start"; exit 2 ;;
esac
