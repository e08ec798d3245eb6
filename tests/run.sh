#!/bin/sh
# One test a job: the built launcher run under Mono from a temporary folder.
p=0 f=0
ok() { if [ $2 = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
t() { d=$(mktemp -d); cp bin/Debug/net48/Program.exe "$@" $d; }
run() { MONO_IOMAP=all timeout 30 mono $d/Program.exe; }
t stubs/DOSBOX.BAT; run; test -f $d/ran; ok launch $?
t stubs/DOSBOX.BAT; chmod -x $d/DOSBOX.BAT; run; run
test "$(grep -c '^Error: ' $d/error.log)" = 2; ok "start error" $?
t; run & timeout 20 xdotool search --sync --onlyvisible --name '^OK$' click 1 && wait $!
ok "missing DOSBOX.BAT" $?
echo "$p passed, $f failed"
[ $f = 0 ]
