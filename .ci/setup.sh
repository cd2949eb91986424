#!/usr/bin/env bash
# Installs what the program, its tests and the SQL Server stand-in need (Debian, as root), once.
set -e
need=""
for p in mono-devel libmono-i18n-other4.0-cil xvfb xauth imagemagick fonts-thai-tlwg locales postgresql postgresql-contrib; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
if ! locale -a | grep -qx th_TH.utf8; then
  sed -i 's/^# *th_TH.UTF-8 UTF-8/th_TH.UTF-8 UTF-8/' /etc/locale.gen
  grep -q '^th_TH.UTF-8 UTF-8' /etc/locale.gen || echo 'th_TH.UTF-8 UTF-8' >> /etc/locale.gen
  locale-gen >/dev/null
fi
