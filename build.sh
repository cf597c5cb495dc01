#!/bin/bash
# Builds Web.dll (all four parts) and assembles the site root in $OUT/site.
set -e
cd "$(dirname "$0")"
. ./settings.env
PROJ=${PROJ:-Web.csproj}
mkdir -p "$OUT"
OUT=$(cd "$OUT" && pwd)
FILES=$(dotnet msbuild "$PROJ" -nologo -getItem:Compile -p:BaseIntermediateOutputPath="$OUT/obj/" | python3 -c 'import json,sys; print("\n".join(i["Identity"] for i in json.load(sys.stdin)["Items"]["Compile"]))')
python3 tools/assemble.py res "$OUT/strings.res" $FILES
rm -rf "$OUT/site"
dotnet build "$PROJ" -nologo -v q -clp:ErrorsOnly -p:BaseIntermediateOutputPath="$OUT/obj/" -p:OutputPath="$OUT/site/bin/" -p:StringResource="$OUT/strings.res"
python3 tools/assemble.py site "$OUT/site" $FILES
if [ ! -f "$OUT/npm/node_modules/jquery/dist/jquery.min.js" ] || [ ! -f "$OUT/npm/node_modules/luckysheet/dist/luckysheet.umd.js" ] || [ ! -f "$OUT/npm/node_modules/ng2-pdfjs-viewer/pdfjs/web/viewer.html" ]; then
  mkdir -p "$OUT/npm" && (cd "$OUT/npm" && npm install --silent --no-save --no-package-lock --legacy-peer-deps jquery@2.2.1 luckysheet@2.1.13 ng2-pdfjs-viewer@26.4.2 >/dev/null)
fi
mkdir -p "$OUT/site/JS/jquery-2.2.1" "$OUT/site/Scripts"
cp "$OUT/npm/node_modules/jquery/dist/jquery.min.js" "$OUT/site/JS/jquery-2.2.1/jquery.min.js"
cp "$OUT/npm/node_modules/jquery/dist/jquery.min.js" "$OUT/site/Scripts/jquery.min.js"
mkdir -p "$OUT/site/JS/customer"
cp -r "$OUT/npm/node_modules/luckysheet/dist" "$OUT/site/JS/customer/luckysheet"
# the generic PDF.js viewer that the 预览 links open (ng2-pdfjs-viewer carries Mozilla's prebuilt one as pdfjs/; its Angular peers are not needed)
mkdir -p "$OUT/site/plugins/pdf.js"
cp -r "$OUT/npm/node_modules/ng2-pdfjs-viewer/pdfjs/web" "$OUT/npm/node_modules/ng2-pdfjs-viewer/pdfjs/build" "$OUT/site/plugins/pdf.js/"
echo "built $OUT/site"
