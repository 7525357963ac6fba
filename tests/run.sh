#!/usr/bin/env bash
# Builds unzip and runs it as its users do; stops at the first failure.
set -eu
cd "$(dirname "$0")/.."
dotnet build -v q src/Unzip/Unzip
app=$PWD/src/Unzip/Unzip/bin/Debug/net10.0/unzip
t=$(mktemp -d); trap 'rm -rf "$t"' EXIT; cd "$t"
mkdir -p in/sub; echo top > in/a.txt; echo deep > in/sub/b.txt
(cd in; zip -qr ../test.zip .)
"$app" | grep -q 'Usage: unzip.exe file.zip \[folder\]'
"$app" none.zip | grep -qx 'The Zip file provided does not exist: none.zip'
"$app" test.zip out/new; diff -r in out/new
mkdir here; cd here; "$app" ../test.zip; diff -r ../in .
echo "tests/run.sh: all checks passed"
