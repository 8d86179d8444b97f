#!/usr/bin/env bash
# Starts Verlog as DESIGN.md §2 lays out: writes the settings file when there is none (CreateXmlConfig.exe),
# puts the shipped language file and blank report layouts beside it when missing, then runs bin/Verlog.exe from bin/ under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# No sound card: the error beep goes to the stand-in device (stubs/Sound/asound.conf).
[ -e /dev/snd ] || export ALSA_CONFIG_PATH="$PWD/stubs/Sound/asound.conf"
# Mono's SpecialFolder.ApplicationData, where the program reads verlog.exe.config and verlog_ger.xml.
settings="${XDG_CONFIG_HOME:-$HOME/.config}/VerlogNet"
run() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a "$@"; fi; }
if [ ! -f "$settings/verlog.exe.config" ]; then run mono bin/CreateXmlConfig.exe; fi
if [ ! -f "$settings/verlog_ger.xml" ] && [ -f 010_Calmeto/verlog_ger.xml ]; then cp 010_Calmeto/verlog_ger.xml "$settings/"; fi
# Blank report layouts (the report stand-in only needs the file to exist), where the program looks for them.
mkdir -p "$settings/reports"
for f in 011_Calmeto/Reports/*; do [ -f "$settings/reports/$(basename "$f")" ] || cp "$f" "$settings/reports/"; done
cd bin
run mono Verlog.exe
