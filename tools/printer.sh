#!/bin/bash
# The printer stand-in: a CUPS server with a PDF queue (cups-pdf prints to a file under
# /var/spool/cups-pdf), the machine's default printer. Safe to run again.
set -e
pgrep -x cupsd >/dev/null || { mkdir -p /run/cups; cupsd; sleep 1; }
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF 2>/dev/null
