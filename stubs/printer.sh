#!/usr/bin/env bash
# Stand-in for the printer, a device these machines lack: CUPS with the cups-pdf backend
# (Debian's cups and printer-driver-cups-pdf) takes the program's real print jobs and writes
# each one as a PDF under the printing user's ~/PDF. It starts cupsd when it is not running,
# adds the queue PDF when there is none, and makes it the default printer.
set -e
pgrep -x cupsd >/dev/null || cupsd
for attempt in $(seq 50); do
	lpstat -r >/dev/null 2>&1 && break
	sleep 0.2
done
# lpadmin warns that printer drivers are deprecated; its exit code still tells a failure.
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpadmin -d PDF
