#!/bin/sh
# Stand-in for the store's print script (outside the program), which the voucher screens start from the program's
# folder with the name of the text file to print: writes the file there with the text WMS_P_GENERAR_IMPRVO kept for
# it in the local database (port DB_PORT, as ./start and tests/run set it) and prints it on the printer TICKET (lp,
# as a page of PostScript in Courier).
cd "$(dirname "$0")" || exit 1
f=$(printf %s "$1" | tr -cd 'A-Za-z0-9._-')
mariadb --no-defaults -urallator -prallator -h127.0.0.1 -P"${DB_PORT:-3307}" rallator -N -r -B \
  -e "SELECT COALESCE(TEXTO, ' ') FROM WMS_IMPRVO_TEXTO WHERE ARCHIVO = '$f' ORDER BY LINEA" >"$f" || exit 1
{ echo '%!PS'
  echo '/Courier findfont dup length dict begin {1 index /FID ne {def} {pop pop} ifelse} forall'
  echo '/Encoding ISOLatin1Encoding dup length array copy dup 45 /hyphen put def currentdict end /V exch definefont'
  echo '9 scalefont setfont /y 780 def /l { 20 y moveto show /y y 11 sub def } def'
  sed 's/[\\()]/\\&/g; s/.*/(&) l/' "$f" | iconv -f UTF-8 -t ISO-8859-1//TRANSLIT
  echo showpage; } | lp -d TICKET >/dev/null
