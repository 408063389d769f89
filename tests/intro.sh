# Checks dotnet run's lines for each job.
out=$(dotnet run) || exit 1
f=0
for l in '1s policeCar at 10' '6s lights shown' '2s camera plays shake' '2s car plays hit' '6s policeCar hidden'; do
	echo "$out" | grep -qxF "$l" || { echo "missing: $l"; f=$((f+1)); }
done
echo "$((5-f)) passed, $f failed"
[ $f = 0 ]
