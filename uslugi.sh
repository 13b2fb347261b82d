# Sourced by start.sh and test.sh. Points the program's host names at this machine, then starts
# the blog-service stand-in (stubs/SerwerBloga) and Prosody, and stops both when the caller exits.
KATALOG=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
HOSTY="127.0.0.1 studio.example blogforum.example blog-service.example stats.example service.example chat.example conference.chat.example"
grep -qxF "$HOSTY" /etc/hosts || echo "$HOSTY" >> /etc/hosts

zatrzymaj_uslugi() {
	kill $SERWER_PID $PROSODY_PID 2>/dev/null
	wait $SERWER_PID $PROSODY_PID 2>/dev/null
}

# The argument, if any, is the folder Prosody runs in (its data and log go to dane/ there);
# prosody/ by default.
uruchom_uslugi() {
	local prosody=${1:-$KATALOG/prosody}
	mono "$KATALOG/stubs/SerwerBloga/bin/Debug/net48/SerwerBloga.exe" > "$KATALOG/stubs/SerwerBloga/bin/serwer.log" 2>&1 &
	SERWER_PID=$!
	mkdir -p "$prosody/dane"
	[ -f "$prosody/prosody.cfg.lua" ] || cp "$KATALOG/prosody/prosody.cfg.lua" "$prosody/"
	(cd "$prosody" && exec prosody -F --config "$prosody/prosody.cfg.lua") &
	PROSODY_PID=$!
	trap zatrzymaj_uslugi EXIT
	for i in $(seq 100); do
		if (exec 3<>/dev/tcp/127.0.0.1/5222) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null; then
			return 0
		fi
		sleep 0.1
	done
	echo "The blog stand-in or Prosody did not start; see stubs/SerwerBloga/bin/serwer.log and $prosody/dane/prosody.log" >&2
	return 1
}
