#!/usr/bin/env bash
# Builds, starts MedicalAndSurgical on a fresh database, drives its jobs over HTTP with curl, then stops it.
set -u
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q || exit 1
db=src/App_Data/Surgical.db
rm -f $db
export PORT=${TEST_PORT:-18080}
./start.sh > /tmp/medicalandsurgical-test.log 2>&1 &
trap 'kill $!; wait; rm -f $jar' EXIT
base=http://127.0.0.1:$PORT
jar=$(mktemp)
for i in $(seq 60); do curl -sf -o /dev/null "$base/" && break; sleep 1; done
passed=0 failed=0
result() { if [ $? = 0 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
get() { curl -s -m 120 -b $jar "$base/$1"; }
post() { curl -s -m 120 -b $jar -c $jar -o /dev/null -w '%{redirect_url}' -d "$2" "$base/$1"; }
has() { get "$1" | grep -q "$2"; }
rows() { get "$1" | grep -o "<td>$2</td>" | wc -l; }

has "" "<title>Medical and Surgical" && has "" '"/Home/SignUp"'; result "home page through the layout"
[ "$(get "Home/Check?Uname=ann")" = false ] && [ "$(post Home/SignUpAdd "Name=ann&Password=pw")" = "$base/" ] &&
  [ "$(get "Home/Check?Uname=ann")" = true ] && [ "$(sqlite3 $db "select count(*) from SignUps where Password = 'pw'")" = 0 ]
result "SignUpAdd saves a new admin with the password hashed, Check then says true"
[ "$(post Home/SignUpAdd "Name=ann&Password=pw")" = "$base/Home/SignUp" ]; result "signing up again goes back to SignUp"
post Home/ContactSave "Name=bob&Message=need+gloves" > /dev/null
[[ "$(post Home/UpdateStockCheck "Id=3&PName=X&Price=1&PSID=2&Quantity=0")" = "$base/Home/SignIn?ReturnUrl="* ]] &&
  ! has Home/ContactReply bob && ! has Product/StockGlove "<td>X</td>"; result "before sign-in, stock and messages are closed"
[ "$(post Home/SignInCheck "Name=ann&Password=no")" = "$base/Home/SignIn" ] && ! has Home/ContactReply bob &&
  [ "$(post Home/SignInCheck "Name=ann&Password=pw")" = "$base/Home/UpdateStock" ]; result "SignInCheck: right ones to UpdateStock, wrong back to SignIn"
has Home/ContactReply "<td>bob</td><td>need gloves</td><td>[0-9]"; result "a contact message shows on ContactReply with its date"
[ "$(get "Home/PutNames?Uname=Paracetamol" | grep -o '"PName":"[^"]*"' | tr -d '\n')" = '"PName":"Paracetamol 500mg""PName":"Panadol 500mg"' ] &&
  [ "$(get "Home/Detail?Uname=Panadol+500mg" | grep -o '"PName":"[^"]*","Price":30')" = '"PName":"Panadol 500mg","Price":30' ]; result "PutNames lists that generic name only, Detail the named product"
has "Home/UpdateStoreWork?Id=2" 'name="Id" type="hidden" value="2"' && post Home/UpdateStoreCheck "Id=2&Name=Renamed&PhoneNo=1&Address=Here" > /dev/null &&
  [ "$(sqlite3 $db "select group_concat(Name, '|') from Stores")" = "City Medical Store|Renamed|Care Surgical|Health Point" ]; result "updating store 2 changes store 2 and no other"
has "Home/StockUpdateWork?Id=3" 'value="Ansell Surgical Glove"' && post Home/UpdateStockCheck "Id=3&PName=Ansell+Glove+7&Price=45&PSID=2&Quantity=321" > /dev/null &&
  has Product/StockGlove "<td>Ansell Glove 7</td><td>Surgical Glove</td><td>45</td><td>321</td>"; result "a stock update shows on the product's stock page"
post Home/StoreAddWork "Name=New+Store&PhoneNo=5&Address=There" > /dev/null; has Product/CustmorList "<td>New Store</td><td>5</td><td>There</td>"; result "a store added shows on CustmorList"

bad=$(for page in $(grep -o 'ActionResult [A-Za-z]*' src/Controllers/ProductController.cs | cut -d' ' -f2); do
  curl -sf -m 120 -o /dev/null "$base/Product/$page" || echo "$page"; done)
[ -z "$bad" ]; result "every Product page opens: $bad"
[ "$(rows Product/StockBlood "[^<]*Blood Bag[^<]*")" = 4 ] && ! has Product/StockBlood Paracetamol; result "a Stock page shows its category's products only"
[ "$(rows Product/ClientBlood "[^<]*")" = 9 ] && [ "$(rows Product/ClientBlood Renamed)" = 1 ]; result "a Client page shows each store of its category once"
sqlite3 $db "update Products set StoreIDs = '' where Id = 4"; has Product/ClientBurite "<th>Name</th>"; result "a Client page opens when a product names no store"
post Home/DeleteAdminCheck "Name=ann&Password=no" > /dev/null; [ "$(get "Home/Check?Uname=ann")" = true ] &&
  post Home/DeleteAdminCheck "Name=ann&Password=pw" > /dev/null && [ "$(get "Home/Check?Uname=ann")" = false ]; result "DeleteAdminCheck removes only on the right password"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
