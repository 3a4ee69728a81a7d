#!/usr/bin/env bash
# ./run.sh test   builds the program and its tests, and runs all tests
# ./run.sh start  builds the program and starts it
# Both first start what is not running yet: pcscd (run as root, it loads Debian's vsmartcard-vpcd driver),
# the virtual NTAG203 tag of stubs/ in the reader "Virtual PCD 00 00", and Xvfb when there is no display;
# they wait until the reader has the tag, and stop what they started when they end.
set -euo pipefail
cd "$(dirname "$0")"
started=()
trap 'for pid in "${started[@]}"; do kill "$pid" 2>/dev/null || true; done' EXIT

waitFor() { # $1 = what, $2 = the command that succeeds once it is there
	for i in $(seq 100); do
		if eval "$2"; then return 0; fi
		sleep 0.1
	done
	echo "run.sh: $1 did not come" >&2
	exit 1
}

if [ -z "${DISPLAY:-}" ]; then
	displayFile=$(mktemp)
	Xvfb -displayfd 3 -screen 0 1024x768x24 3>"$displayFile" >/dev/null 2>&1 &
	started+=($!)
	waitFor "Xvfb" '[ -s "$displayFile" ]'
	export DISPLAY=":$(cat "$displayFile")"
fi
if ! pgrep -x -r D,R,S pcscd >/dev/null; then
	pcscd -f >/dev/null 2>&1 &
	started+=($!)
fi
tagLog=$(mktemp)
python3 -u stubs/virtual_ntag203.py >"$tagLog" 2>&1 &
started+=($!)
waitFor "the virtual tag" 'grep -q "on the reader" "$tagLog"'

case "${1:-}" in
test)
	dotnet build tests/Tests.csproj
	mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/Tests.dll
	;;
start)
	dotnet build src/VB_Source_Code/Mifare_NDEF_Sample_Code.csproj
	mono src/VB_Source_Code/bin/Debug/net48/Mifare_NDEF_Sample_Code.exe
	;;
*)
	echo "usage: ./run.sh test | start" >&2
	exit 2
	;;
esac
