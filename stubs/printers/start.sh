#!/bin/bash
# Stand-in for the receipt, label and production printers: a CUPS server whose queues print to PDF files (cups-pdf).
# Needs root and the Debian packages cups cups-bsd printer-driver-cups-pdf. Queues: the names given (default
# BillPrinter LabelPrinter KitchenPrinter); the first is the default printer. Queue Q writes its PDFs to $POS_PRINT_OUT/Q.
set -e
OUT=${POS_PRINT_OUT:-/tmp/pos-print}
QUEUES=${*:-BillPrinter LabelPrinter KitchenPrinter}
mkdir -p "$OUT"
running() { lpstat -r 2>/dev/null | grep -q 'is running'; }
if ! running; then
  mkdir -p /run/cups
  setsid /usr/sbin/cupsd -f >"$OUT/cupsd.log" 2>&1 < /dev/null &
  for i in $(seq 100); do running && break; sleep 0.1; done
fi
for Q in $QUEUES; do
  mkdir -p "$OUT/$Q"
  printf 'Out %s\nAnonDirName %s\nLabel 0\nTitlePref 0\n' "$OUT/$Q" "$OUT/$Q" > /etc/cups/cups-pdf-$Q.conf
  lpadmin -p "$Q" -E -v "cups-pdf:/$Q" -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
done
lpadmin -d ${QUEUES%% *}
lpstat -p -d
