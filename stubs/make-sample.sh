#!/usr/bin/env bash
# Builds a sample data folder (stand-in for an installed product data folder) from the schemas in
# src/GSCtrl/Schema and the sample rows in stubs/data, and makes the settings an installer would:
# the registry value DataPath (Mono's registry) and the user library in the Personal folder.
#   bash stubs/make-sample.sh [DIR]      (default: sample-data in the checkout)
set -euo pipefail
shopt -s nullglob # a data glob that matches no file (no lead data yet) adds nothing
top=$(cd "$(dirname "$0")/.." && pwd)
dir=$(mkdir -p "${1:-$top/sample-data}" && cd "${1:-$top/sample-data}" && pwd)
schema=$top/src/GSCtrl/Schema
data=$top/stubs/data
build() { # build DB FILE...
    local db=$1; shift
    rm -f "$db"
    cat /dev/null "$@" | sqlite3 -bail "$db"
}
build "$dir/MNSS.mdb" "$schema/mnss.sql" "$data"/mnss*.sql
build "$dir/MNLead.mdb" "$data"/lead*.sql
build "$dir/Sample.vnx" "$schema/quote.sql" "$data/quote.sql"
build "$dir/Empty.vnx" "$schema/quote.sql"
# The registry key and the user library's name are taken from the code's own strings.
src=$top/src/GSCtrl/QSRC.cs
key=$(grep -o 'OpenSubKey("[^"]*")' "$src" | head -1 | sed 's/OpenSubKey("//; s/")$//; s/\\\\/\//g' | tr 'A-Z' 'a-z')
vul=$(grep -o '\\\\[A-Za-z]*\.vul' "$src" | head -1 | sed 's/^\\\\//')
build "$dir/$vul" "$schema/vul.sql" "$data/vul.sql"
personal=${HOME:?}
cp "$dir/$vul" "$personal/$vul"
reg=${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/$key
mkdir -p "$reg"
printf '<values>\n<value name="DataPath"\ntype="string">%s</value>\n</values>\n' "$dir" > "$reg/values.xml"
echo "sample data in $dir; user library $personal/$vul; DataPath set under $reg"
