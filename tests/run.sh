#!/usr/bin/env bash
# Builds, starts MedicalAndSurgical on a fresh database, drives its jobs over HTTP with curl, then stops it.
set -u
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q || exit 1
rm -f src/App_Data/Surgical.db
export PORT=${TEST_PORT:-18080}
./start.sh > /tmp/medicalandsurgical-test.log 2>&1 &
trap 'kill $!; wait' EXIT
base=http://127.0.0.1:$PORT
for i in $(seq 60); do curl -sf -o /dev/null "$base/" && break; sleep 1; done
passed=0 failed=0
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
get() { curl -s -m 120 "$base/$1"; }
post() { curl -s -m 120 -o /dev/null -w '%{redirect_url}' -d "$2" "$base/$1"; }
has() { get "$1" | grep -q "$2"; }

check "home page through the layout" 'has "" "<title>Medical and Surgical" && has "" "/Home/SignUp\""'
check "Check is false for an unknown name" '[ "$(get "Home/Check?Uname=ann")" = false ]'
check "SignUpAdd saves a new admin" '[ "$(post Home/SignUpAdd "Name=ann&Password=pw")" = "$base/" ] && [ "$(get "Home/Check?Uname=ann")" = true ]'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
