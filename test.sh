# Runs the example and checks what it prints, one check a job.
out=$(dotnet run -- Forward Forward Back Left Left+Right Jump Jump) || exit 1
p=0 f=0
check() {
    if echo "$out" | grep "$2" | tr '\n' ' ' | grep -qx "$3"; then p=$((p + 1)); else f=$((f + 1)); echo "FAIL: $1"; fi
}
check walk 'frame [23]' 'frame 2: (0, 0, 0.2) (0, 0, 0) frame 3: (0, 0, 0.1) (0, 0, 0) '
check turn 'frame [45]' 'frame 4: (0, 0, 0.1) (0, -0.1, 0) frame 5: (0, 0, 0.1) (0, -0.1, 0) '
check shoot bullet 'bullet: (0, 0, 0.1) (0, 0, 0) (-0.01745[0-9]*, 0, 9.9999[0-9]*) '
echo "$p passed, $f failed"
[ $f = 0 ]
