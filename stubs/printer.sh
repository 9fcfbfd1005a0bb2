#!/bin/sh
# Stand-in for the printer (a device): Debian's cups with printer-driver-cups-pdf, a PDF queue made the default.
# A printed report lands as a PDF in the folder PDF of the home folder. Run as root.
set -e
command -v cupsd >/dev/null || { apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf; }
pgrep -x cupsd >/dev/null || cupsd
until lpstat -r >/dev/null 2>&1; do sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
